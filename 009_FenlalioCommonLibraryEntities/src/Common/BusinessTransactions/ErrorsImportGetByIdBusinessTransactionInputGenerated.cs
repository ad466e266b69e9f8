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
    /// Input for the import-error lookup by Id. Id has no default other than zero, so an unset Id
    /// looks up zero.
    /// </summary>
    public class ErrorsImportGetByIdBusinessTransactionInputGenerated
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
