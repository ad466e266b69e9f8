using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{    
	/// <summary>
	/// Input structure for business transaction InboxItemGetAll.
	/// </summary> 
	public class InboxItemGetAllBusinessTransactionInput : 
            InboxItemGetAllBusinessTransactionInputGenerated
	{	   
	}
}
