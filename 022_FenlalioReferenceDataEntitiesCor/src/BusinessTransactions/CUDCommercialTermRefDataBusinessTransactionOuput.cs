/*
 * Empty subclass of the generated output, used as the concrete Output that ExecuteInternal fills
 * after saving.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class CUDCommercialTermRefDataBusinessTransactionOuput : CUDCommercialTermRefDataBusinessTransactionOuputGenerated
	{
		#region Constructors

		public CUDCommercialTermRefDataBusinessTransactionOuput()
		{
		}
		#endregion
	}
}
