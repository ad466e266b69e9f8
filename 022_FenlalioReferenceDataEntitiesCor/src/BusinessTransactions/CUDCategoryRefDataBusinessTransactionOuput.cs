/*
 * Empty subclass of the generated output; this is the concrete type that ExecuteInternal assigns
 * to Output.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class CUDCategoryRefDataBusinessTransactionOuput : CUDCategoryRefDataBusinessTransactionOuputGenerated
	{
		#region Constructors

		public CUDCategoryRefDataBusinessTransactionOuput()
		{
		}
		#endregion
	}
}
