/*
 * Empty subclass of the generated input; callers fill its three inherited batches before
 * execution.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class CUDCategoryRefDataBusinessTransactionInput : CUDCategoryRefDataBusinessTransactionInputGenerated
	{
		
		#region Constructors

		public CUDCategoryRefDataBusinessTransactionInput()
		{
		}
		#endregion
	}
}
