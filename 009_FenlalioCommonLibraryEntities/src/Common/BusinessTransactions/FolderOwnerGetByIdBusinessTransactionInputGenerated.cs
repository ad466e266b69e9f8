using _D = Fenlalio.CommonLibrary.Entities.Common;
using System;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Input for the folder-owner lookup by Id. An unset Id defaults to zero, so the lookup then
    /// asks for Id zero.
    /// </summary>
    public class FolderOwnerGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Gets or sets the Id to the entity.
        /// </summary>
        public Int64 Id { get; set; }
        
        /// <summary>
        /// Gets or sets the GetAuditFields to the entity.
        /// </summary>
        public Nullable<System.Boolean> GetAuditFields { get; set; }
    }
}
