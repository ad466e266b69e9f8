/*
 * Output type for the get-all message box transaction, inheriting the generated properties.
 */
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public class MessageBoxGetAllBusinessTransactionOuput : MessageBoxGetAllBusinessTransactionOuputGenerated
    {
    }
}
