using System;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_LovMasterGetById - Get LovMasters By Id - Gets the LovMaster by id
    /// </summary>
    public class LovMasterGetByIdBusinessTransactionInputGenerated
    {      
        /// <summary>
        /// Repository key of the LovMaster to load.
        /// </summary>
        public Int64 Id { get; set; }
        /// <summary>
        /// Passed unchanged to the repository, where null is left to its default.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }
        public LovMasterGetByIdBusinessTransactionInputGenerated()
        {
        }
    }
}
