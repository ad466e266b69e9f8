namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Class for the Input of the ContractDocumentRoleGetAllBusinessTransaction business transaction
    /// </summary>
    public class ContractDocumentRoleGetAllBusinessTransactionInput : ContractDocumentRoleGetAllBusinessTransactionInputGenerated
    {
    }
}
