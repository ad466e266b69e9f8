using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// Output structure for business transaction InboxItemDashboardSearch.
	/// </summary>
    public class InboxItemDashboardSearchBusinessTransactionOuput : 
        InboxItemDashboardSearchBusinessTransactionOuputGenerated
    {
    }
}
