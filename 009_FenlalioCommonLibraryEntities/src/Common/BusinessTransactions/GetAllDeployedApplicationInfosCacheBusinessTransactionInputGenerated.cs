/*
 * Carries the cache class name that narrows the deployed-application-info query. When it is null,
 * ExecuteInternal skips the targeted lookup and returns every deployed application info instead.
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
    public class GetAllDeployedApplicationInfosCacheBusinessTransactionInputGenerated
    {
        
        /// <summary>
        /// Gets or sets the CacheClassName structure.
        /// </summary>
        public String CacheClassName { get; set; }
    }
}
