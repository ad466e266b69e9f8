using System;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_MetaObjectContextGetAll - Includes complete list of MetaObjects - gets the metaObjectContexts
    /// </summary>
    public class MetaObjectContextGetAllBusinessTransactionInputGenerated
    {      
        /// <summary>
        /// Forwarded unchanged to the repository's GetAll.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }
        public MetaObjectContextGetAllBusinessTransactionInputGenerated()
        {
        }
    }
}
