using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// Output structure for business transaction InboxItemGetById.
	/// </summary>
    public class InboxItemGetByIdBusinessTransactionOuput : 
        InboxItemGetByIdBusinessTransactionOuputGenerated
    {
    }
}
