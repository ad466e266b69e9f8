namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Class for the Output of the ContractDocumentRoleGetByIdBusinessTransaction business transaction
    /// </summary>
    public class ContractDocumentRoleGetByIdBusinessTransactionOuput : ContractDocumentRoleGetByIdBusinessTransactionOuputGenerated
    {
    }
}
