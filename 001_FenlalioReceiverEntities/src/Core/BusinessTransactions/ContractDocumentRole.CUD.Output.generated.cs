using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated class for the Output of the CUDContractDocumentRoleBusinessTransaction business transaction
    /// </summary>
    /// <remarks>
    /// Do not change this file.
    /// This class is generated from the concrete CUDContractDocumentRoleBusinessTransaction
    /// </remarks>
    public class CUDContractDocumentRoleBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets a value for CreatedEntities
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<ContractDocumentRole> CreatedEntities { get; set; }

        /// <summary>
        /// Gets or sets a value for UpdatedEntities
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<ContractDocumentRole> UpdatedEntities { get; set; }
    }
}
