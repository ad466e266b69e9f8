/*
 * Empty subclass of the generated output; it is the type that ExecuteInternal places in Output
 * after saving.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class CUDCategoryTypeRefDataBusinessTransactionOuput : CUDCategoryTypeRefDataBusinessTransactionOuputGenerated
	{
		#region Constructors

		public CUDCategoryTypeRefDataBusinessTransactionOuput()
		{
		}
		#endregion
	}
}
