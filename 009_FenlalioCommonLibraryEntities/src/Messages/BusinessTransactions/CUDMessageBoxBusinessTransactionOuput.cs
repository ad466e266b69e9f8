/*
 * This is the concrete output that ExecuteInternal assigns after Save; it declares no members of
 * its own.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class CUDMessageBoxBusinessTransactionOuput : CUDMessageBoxBusinessTransactionOuputGenerated
	{
		public CUDMessageBoxBusinessTransactionOuput() 
		{
		}
	}
}
