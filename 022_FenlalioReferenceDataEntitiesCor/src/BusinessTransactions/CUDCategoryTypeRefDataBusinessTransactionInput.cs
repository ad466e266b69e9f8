/*
 * Empty subclass of the generated input; callers set the inherited create, update and delete
 * batches.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class CUDCategoryTypeRefDataBusinessTransactionInput : CUDCategoryTypeRefDataBusinessTransactionInputGenerated
	{
		
		#region Constructors

		public CUDCategoryTypeRefDataBusinessTransactionInput()
		{
		}
		#endregion
	}
}
