/*
 * Runs the cache-instance repository's DeleteAllCacheInstanceDeployedApplicationInfos operation as
 * a business transaction. The abstract base fixes the name
 * "CommonLibrary.Configuration.DeleteAllCacheInstanceDeployedApplicationInfosAll", holds Input and
 * Output and raises the credit event. The concrete subclass's ExecuteInternal makes the single
 * repository call and sets an empty Output. The Input type has no members, so the transaction
 * takes no parameters.
 */
namespace Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions
{
using System;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

    public abstract class DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionGenerated: BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed transaction name with isBillable false. The five-argument overload lets a
        /// subclass set its own name and billing flag.
        /// </summary>
        public DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Configuration.DeleteAllCacheInstanceDeployedApplicationInfosAll", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        public DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionInput Input { get; set; }

        public DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", so
            // "CommonLibrary.Configuration.DeleteAllCacheInstanceDeployedApplicationInfosAllEvent"
            // under the default name. The detail falls back to UniqueId.ToString() when
            // CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                          this.GetCompanyCode(),
                                                          this.GetUserCode(),
                                                          this.Name + "Event",
                                                          this.Name,
                                                          String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public class DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransaction : DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionGenerated
    {
        public DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes application, session and process info from the parent transaction and keeps the
        /// default name.
        /// </summary>
        public DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // A single static repository call, with no per-instance loading. Input is never read,
            // so this runs the same whether or not Input was assigned.
            CacheInstanceGenerated.Repository.DeleteAllCacheInstanceDeployedApplicationInfos();

            // Assigned only after the repository call returns, so an exception there leaves Output
            // as it was.
            this.Output = new DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionOuput();
        }
    }

/// <summary>
/// No members: the operation needs no parameters.
/// </summary>
public class DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionInputGenerated
{
}

public class DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionInput : DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionInputGenerated
{
}

/// <summary>
/// No members: the transaction returns nothing beyond the base output.
/// </summary>
public class DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
{
}

public class DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionOuput : DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransactionOuputGenerated
{
}
}
