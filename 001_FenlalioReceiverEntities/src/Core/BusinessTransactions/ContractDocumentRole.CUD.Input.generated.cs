using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated class for the Input of the CUDContractDocumentRoleBusinessTransaction business transaction
    /// </summary>
    /// <remarks>
    /// Do not change this file.
    /// This class is generated from the concrete CUDContractDocumentRoleBusinessTransaction
    /// </remarks>
    public class CUDContractDocumentRoleBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Gets or sets a value for EntitiesToCreate
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<ContractDocumentRole> EntitiesToCreate { get; set; }

        /// <summary>
        /// Gets or sets a value for EntitiesToUpdate
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<ContractDocumentRole> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets a value for EntitiesToDelete
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
    }
}
