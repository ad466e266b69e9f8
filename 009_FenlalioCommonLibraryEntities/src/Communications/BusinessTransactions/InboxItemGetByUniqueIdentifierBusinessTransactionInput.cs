using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{    
	/// <summary>
	/// Input structure for business transaction InboxItemGetByUniqueIdentifier.
	/// </summary> 
	public class InboxItemGetByUniqueIdentifierBusinessTransactionInput : 
            InboxItemGetByUniqueIdentifierBusinessTransactionInputGenerated
	{	   
	}
}
