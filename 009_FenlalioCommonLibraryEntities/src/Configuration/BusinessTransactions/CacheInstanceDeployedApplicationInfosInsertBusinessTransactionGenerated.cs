/*
 * Adds a batch of deployed-application-info ids to one stored cache instance, run as a business
 * transaction. The abstract base fixes the transaction name
 * "CommonLibrary.Configuration.CacheInstanceDeployedApplicationInfosInsert", holds the Input and
 * Output objects and raises the credit event. The concrete subclass does the work in
 * ExecuteInternal. A caller fills Input with a cache instance id and a list of ids before the
 * transaction runs. ExecuteInternal then loads that instance, appends every id, persists it once
 * and sets an Output that carries no data.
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

    public abstract class CacheInstanceDeployedApplicationInfosInsertBusinessTransactionGenerated: BusinessTransaction
    {
        /// <summary>
        /// The default constructor always registers under the fixed name above with isBillable
        /// false. The five-argument overload lets a subclass choose both.
        /// </summary>
        public CacheInstanceDeployedApplicationInfosInsertBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Configuration.CacheInstanceDeployedApplicationInfosInsert", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        public CacheInstanceDeployedApplicationInfosInsertBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public CacheInstanceDeployedApplicationInfosInsertBusinessTransactionInput Input { get; set; }

        public CacheInstanceDeployedApplicationInfosInsertBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // The credit event name is Name plus "Event", for example
            // "CommonLibrary.Configuration.CacheInstanceDeployedApplicationInfosInsertEvent". The
            // detail falls back to UniqueId as a string when CreditInfoDetail is null, empty or
            // whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                          this.GetCompanyCode(),
                                                          this.GetUserCode(),
                                                          this.Name + "Event",
                                                          this.Name,
                                                          String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public class CacheInstanceDeployedApplicationInfosInsertBusinessTransaction : CacheInstanceDeployedApplicationInfosInsertBusinessTransactionGenerated
    {
        public CacheInstanceDeployedApplicationInfosInsertBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes ApplicationInfo, SessionInfo and ProcessInfo from the parent transaction and keeps
        /// the default name and the non-billable flag.
        /// </summary>
        public CacheInstanceDeployedApplicationInfosInsertBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CacheInstanceDeployedApplicationInfosInsertBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // The instance is looked up by Input.CacheInstanceId, so Input must be assigned before
            // execution.
            CacheInstance cacheInstance = CacheInstanceGenerated.Repository.GetById(this.Input.CacheInstanceId);

            CustomList<Int64> listDeployApplInfosIds = this.Input.ListDeployApplInfosIds;
            // Ids are added in list order, and nothing here checks for duplicates or for ids
            // already present. A null list throws NullReferenceException before Persist is
            // reached.
            foreach (Int64 deployId in listDeployApplInfosIds)
            {
                cacheInstance.DeployedApplicationInfosIds.Add(deployId);
            }
            // Persist runs once, after all additions. An empty list still calls Persist, with no
            // ids added.
            cacheInstance.Persist();

            // Output is assigned only after Persist returns, so an exception leaves Output as it
            // was.
            this.Output = new CacheInstanceDeployedApplicationInfosInsertBusinessTransactionOuput();
        }
    }

public class CacheInstanceDeployedApplicationInfosInsertBusinessTransactionInputGenerated
{
    /// <summary>
    /// Id of the cache instance whose DeployedApplicationInfosIds collection is extended.
    /// </summary>
    public Int64 CacheInstanceId { get; set; }

    public CustomList<Int64> ListDeployApplInfosIds { get; set; }
}

public class CacheInstanceDeployedApplicationInfosInsertBusinessTransactionInput : CacheInstanceDeployedApplicationInfosInsertBusinessTransactionInputGenerated
{
}

public class CacheInstanceDeployedApplicationInfosInsertBusinessTransactionOuputGenerated : BusinessTransactionOutput
{
}

public class CacheInstanceDeployedApplicationInfosInsertBusinessTransactionOuput : CacheInstanceDeployedApplicationInfosInsertBusinessTransactionOuputGenerated
{
}
}
