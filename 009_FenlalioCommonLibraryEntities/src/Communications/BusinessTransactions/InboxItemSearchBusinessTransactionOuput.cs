using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// Output structure for business transaction InboxItemSearch.
	/// </summary>
    public class InboxItemSearchBusinessTransactionOuput : 
        InboxItemSearchBusinessTransactionOuputGenerated
    {
    }
}
