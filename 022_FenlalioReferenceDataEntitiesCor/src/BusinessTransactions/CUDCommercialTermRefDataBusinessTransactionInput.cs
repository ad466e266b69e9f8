/*
 * Empty subclass of the generated input; callers assign the inherited create, update and delete
 * batches.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class CUDCommercialTermRefDataBusinessTransactionInput : CUDCommercialTermRefDataBusinessTransactionInputGenerated
	{
		
		#region Constructors

		public CUDCommercialTermRefDataBusinessTransactionInput()
		{
		}
		#endregion
	}
}
