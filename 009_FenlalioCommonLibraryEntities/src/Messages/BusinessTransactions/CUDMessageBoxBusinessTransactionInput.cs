/*
 * This is the concrete input that ExecuteInternal reads; it adds nothing to the three inherited
 * lists.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class CUDMessageBoxBusinessTransactionInput : CUDMessageBoxBusinessTransactionInputGenerated
	{
        public CUDMessageBoxBusinessTransactionInput()
		{
		}
	}
}
