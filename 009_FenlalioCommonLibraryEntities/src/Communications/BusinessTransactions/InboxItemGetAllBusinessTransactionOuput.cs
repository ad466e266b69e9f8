using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// Output structure for business transaction InboxItemGetAll.
	/// </summary>
    public class InboxItemGetAllBusinessTransactionOuput : 
        InboxItemGetAllBusinessTransactionOuputGenerated
    {
    }
}
