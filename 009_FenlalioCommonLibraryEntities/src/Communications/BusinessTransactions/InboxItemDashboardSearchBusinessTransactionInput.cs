using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{    
	/// <summary>
	/// Input structure for business transaction InboxItemDashboardSearch.
	/// </summary> 
	public class InboxItemDashboardSearchBusinessTransactionInput : 
            InboxItemDashboardSearchBusinessTransactionInputGenerated
	{	   
	}
}
