using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// Output structure for business transaction InboxItemGetFirstItemToRead.
	/// </summary>
    public class InboxItemGetFirstItemToReadBusinessTransactionOuput : 
        InboxItemGetFirstItemToReadBusinessTransactionOuputGenerated
    {
    }
}
