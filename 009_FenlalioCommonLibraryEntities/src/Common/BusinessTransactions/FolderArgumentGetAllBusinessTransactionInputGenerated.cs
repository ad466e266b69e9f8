/*
 * Carries the single option for loading all FolderArgument records. GetAuditFields is passed
 * unchanged to the repository's GetAll, so true, false and null each reach it as given.
 */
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
    public class FolderArgumentGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Gets or sets the GetAuditFields to the entity.
        /// </summary>
        public Nullable<System.Boolean> GetAuditFields { get; set; }
    }
}
