namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated class for the Input of the ContractDocumentRoleGetAllBusinessTransaction business transaction
    /// </summary>
    /// <remarks>
    /// Do not change this file.
    /// This class is generated from the concrete ContractDocumentRoleGetAllBusinessTransaction
    /// </remarks>
    public class ContractDocumentRoleGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Gets or sets a value indicating whether GetAuditFields
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }
}
