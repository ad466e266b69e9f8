namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Class for the Input of the ContractDocumentRoleGetByIdBusinessTransaction business transaction
    /// </summary>
    public class ContractDocumentRoleGetByIdBusinessTransactionInput : ContractDocumentRoleGetByIdBusinessTransactionInputGenerated
    {
    }
}
