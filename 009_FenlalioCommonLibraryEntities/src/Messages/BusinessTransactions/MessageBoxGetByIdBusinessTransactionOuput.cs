/*
 * Output type for the get-by-id message box transaction, inheriting the generated properties.
 */
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public class MessageBoxGetByIdBusinessTransactionOuput : MessageBoxGetByIdBusinessTransactionOuputGenerated
    {
    }
}
