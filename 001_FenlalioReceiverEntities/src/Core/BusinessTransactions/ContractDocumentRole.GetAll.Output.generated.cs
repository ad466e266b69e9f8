namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated class for the Output of the ContractDocumentRoleGetAllBusinessTransaction business transaction
    /// </summary>
    /// <remarks>
    /// Do not change this file.
    /// This class is generated from the concrete ContractDocumentRoleGetAllBusinessTransaction
    /// </remarks>
    public class ContractDocumentRoleGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets a value for QueryResult
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<ContractDocumentRole> QueryResult { get; set; }
    }
}
