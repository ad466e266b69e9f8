using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// Output structure for business transaction InboxItemGetByUniqueIdentifier.
	/// </summary>
    public class InboxItemGetByUniqueIdentifierBusinessTransactionOuput : 
        InboxItemGetByUniqueIdentifierBusinessTransactionOuputGenerated
    {
    }
}
