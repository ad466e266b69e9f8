/*
 * Input type for the get-all message box transaction, inheriting the generated properties.
 */
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public class MessageBoxGetAllBusinessTransactionInput : MessageBoxGetAllBusinessTransactionInputGenerated
    {
    }
}
