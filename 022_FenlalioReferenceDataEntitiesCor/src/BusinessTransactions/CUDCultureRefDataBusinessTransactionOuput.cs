/*
 * Empty subclass of the generated output; ExecuteInternal assigns an instance of it to Output
 * after saving.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class CUDCultureRefDataBusinessTransactionOuput : CUDCultureRefDataBusinessTransactionOuputGenerated
	{
		#region Constructors

		public CUDCultureRefDataBusinessTransactionOuput()
		{
		}
		#endregion
	}
}
