namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Class for the Output of the CUDContractDocumentRoleBusinessTransaction business transaction
    /// </summary>
    public class CUDContractDocumentRoleBusinessTransactionOuput : CUDContractDocumentRoleBusinessTransactionOuputGenerated
    {
    }
}
