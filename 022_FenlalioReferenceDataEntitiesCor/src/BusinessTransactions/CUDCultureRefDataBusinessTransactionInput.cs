/*
 * Empty subclass of the generated input; callers fill the inherited batches before execution.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class CUDCultureRefDataBusinessTransactionInput : CUDCultureRefDataBusinessTransactionInputGenerated
	{
		
		#region Constructors

		public CUDCultureRefDataBusinessTransactionInput()
		{
		}
		#endregion
	}
}
