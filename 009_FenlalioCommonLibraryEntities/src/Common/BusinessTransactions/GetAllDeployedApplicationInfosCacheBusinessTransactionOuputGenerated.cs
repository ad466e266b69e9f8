/*
 * Holds the deployed application infos that the cache transaction selected. ExecuteInternal stores
 * an EntityList here, so that type must be assignable to this CustomList. The list is null until
 * execution assigns it.
 */
using _D = Fenlalio.CommonLibrary.Entities.Common;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class GetAllDeployedApplicationInfosCacheBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets the DeployedApplicationInfo.
        /// </summary>
        public CustomList<Fenlalio.CommonLibrary.Entities.Configuration.DeployedApplicationInfo> ListDeployedApplicationInfo { get; set; }
    }
}
