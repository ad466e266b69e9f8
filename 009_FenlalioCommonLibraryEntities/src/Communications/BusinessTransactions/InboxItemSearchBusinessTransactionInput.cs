using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{    
	/// <summary>
	/// Input structure for business transaction InboxItemSearch.
	/// </summary> 
	public class InboxItemSearchBusinessTransactionInput : 
            InboxItemSearchBusinessTransactionInputGenerated
	{	   
	}
}
