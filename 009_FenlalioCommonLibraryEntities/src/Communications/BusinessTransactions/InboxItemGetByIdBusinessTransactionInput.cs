using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{    
	/// <summary>
	/// Input structure for business transaction InboxItemGetById.
	/// </summary> 
	public class InboxItemGetByIdBusinessTransactionInput : 
            InboxItemGetByIdBusinessTransactionInputGenerated
	{	   
	}
}
