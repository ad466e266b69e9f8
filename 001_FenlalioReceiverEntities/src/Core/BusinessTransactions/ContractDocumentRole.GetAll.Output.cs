namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Class for the Output of the ContractDocumentRoleGetAllBusinessTransaction business transaction
    /// </summary>
    public class ContractDocumentRoleGetAllBusinessTransactionOuput : ContractDocumentRoleGetAllBusinessTransactionOuputGenerated
    {
    }
}
