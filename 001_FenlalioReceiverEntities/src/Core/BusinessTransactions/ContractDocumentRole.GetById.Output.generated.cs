namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated class for the Output of the ContractDocumentRoleGetByIdBusinessTransaction business transaction
    /// </summary>
    /// <remarks>
    /// Do not change this file.
    /// This class is generated from the concrete ContractDocumentRoleGetByIdBusinessTransaction
    /// </remarks>
    public class ContractDocumentRoleGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets a value for QueryResult
        /// </summary>
        public ContractDocumentRole QueryResult { get; set; }
    }
}
