/*
 * This is the concrete input read by the MessageBoxOwner batch; it adds no members to the three
 * inherited lists.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class CUDMessageBoxOwnerBusinessTransactionInput : CUDMessageBoxOwnerBusinessTransactionInputGenerated
	{
        public CUDMessageBoxOwnerBusinessTransactionInput()
		{
		}
	}
}
