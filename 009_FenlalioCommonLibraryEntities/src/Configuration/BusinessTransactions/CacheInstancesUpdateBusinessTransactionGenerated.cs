/*
 * Saves changes to a caller-supplied list of cache instances as one business transaction. The
 * abstract base fixes the name "CommonLibrary.Configuration.CacheInstancesUpdate", holds Input and
 * Output and raises the credit event. The concrete subclass's ExecuteInternal calls Persist on
 * each entity of Input.ListCacheInstancesToUpdate and then sets an empty Output. The create
 * transaction runs the same Persist loop, but this one does not return the list to the caller.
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

    public abstract class CacheInstancesUpdateBusinessTransactionGenerated: BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed transaction name with isBillable false. The five-argument overload lets a
        /// subclass choose name and billing flag.
        /// </summary>
        public CacheInstancesUpdateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Configuration.CacheInstancesUpdate", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        public CacheInstancesUpdateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public CacheInstancesUpdateBusinessTransactionInput Input { get; set; }

        public CacheInstancesUpdateBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // Under the default name the event is
            // "CommonLibrary.Configuration.CacheInstancesUpdateEvent". UniqueId is used as the
            // detail when CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                          this.GetCompanyCode(),
                                                          this.GetUserCode(),
                                                          this.Name + "Event",
                                                          this.Name,
                                                          String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public class CacheInstancesUpdateBusinessTransaction : CacheInstancesUpdateBusinessTransactionGenerated
    {
        public CacheInstancesUpdateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Child constructor: reuses the parent's application, session and process info.
        /// </summary>
        public CacheInstancesUpdateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CacheInstancesUpdateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            CustomList<CacheInstance> listCacheInstances = this.Input.ListCacheInstancesToUpdate;
            // A null list skips all saves. Persist runs per entity in list order, and an exception
            // stops the loop before the remaining entities and the Output assignment.
            if (listCacheInstances != null) {
                    listCacheInstances.ForEach( x => {x.Persist();});
            }


            // Output carries no data; callers keep their own references to the updated entities.
            this.Output = new CacheInstancesUpdateBusinessTransactionOuput();
        }
    }

public class CacheInstancesUpdateBusinessTransactionInputGenerated
{
    /// <summary>
    /// The entities whose current state is persisted.
    /// </summary>
    public CustomList<CacheInstance> ListCacheInstancesToUpdate { get; set; }
}

public class CacheInstancesUpdateBusinessTransactionInput : CacheInstancesUpdateBusinessTransactionInputGenerated
{
}

public class CacheInstancesUpdateBusinessTransactionOuputGenerated : BusinessTransactionOutput
{
}

public class CacheInstancesUpdateBusinessTransactionOuput : CacheInstancesUpdateBusinessTransactionOuputGenerated
{
}
}
