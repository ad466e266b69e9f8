using System;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_LovMasterItemGetById - Get LovMaster Item By Id - returns the lovmastertiem by id
    /// </summary>
    public class LovMasterItemGetByIdBusinessTransactionInputGenerated
    {      
        /// <summary>
        /// Repository key of the item to load.
        /// </summary>
        public Int64 Id { get; set; }
        /// <summary>
        /// Passed unchanged to the repository.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }
        public LovMasterItemGetByIdBusinessTransactionInputGenerated()
        {
        }
    }
}
