using System;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_LovMasterItemGetAll - LovMasterItems - Get All - Gets all lovmasterItems
    /// </summary>
    public class LovMasterItemGetAllBusinessTransactionInputGenerated
    {      
        /// <summary>
        /// Forwarded unchanged to the repository's GetAll.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }
        public LovMasterItemGetAllBusinessTransactionInputGenerated()
        {
        }
    }
}
