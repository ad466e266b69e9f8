using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{    
	/// <summary>
	/// Input structure for business transaction InboxItemGetFirstItemToRead.
	/// </summary> 
	public class InboxItemGetFirstItemToReadBusinessTransactionInput : 
            InboxItemGetFirstItemToReadBusinessTransactionInputGenerated
	{	   
	}
}
