namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Class for the Input of the CUDContractDocumentRoleBusinessTransaction business transaction
    /// </summary>
    public class CUDContractDocumentRoleBusinessTransactionInput : CUDContractDocumentRoleBusinessTransactionInputGenerated
    {
    }
}
