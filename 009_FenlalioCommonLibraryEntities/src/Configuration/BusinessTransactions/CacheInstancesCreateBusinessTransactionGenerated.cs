/*
 * Persists a caller-supplied list of cache instances as one business transaction and hands the
 * same list back. The abstract base fixes the name
 * "CommonLibrary.Configuration.CacheInstancesCreate", holds Input and Output and raises the credit
 * event. The concrete subclass's ExecuteInternal reads Input.ListCacheInstanceInfoInput and calls
 * Persist on each entity. It then returns the list through Output.ListCacheInstanceOutput. Input
 * must be assigned before execution.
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

    public abstract class CacheInstancesCreateBusinessTransactionGenerated: BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed transaction name with isBillable false. The five-argument overload lets a
        /// subclass set its own name and billing flag.
        /// </summary>
        public CacheInstancesCreateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Configuration.CacheInstancesCreate", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        public CacheInstancesCreateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public CacheInstancesCreateBusinessTransactionInput Input { get; set; }

        public CacheInstancesCreateBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // Under the default name this reports the event
            // "CommonLibrary.Configuration.CacheInstancesCreateEvent". UniqueId is the detail
            // whenever CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                          this.GetCompanyCode(),
                                                          this.GetUserCode(),
                                                          this.Name + "Event",
                                                          this.Name,
                                                          String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public class CacheInstancesCreateBusinessTransaction : CacheInstancesCreateBusinessTransactionGenerated
    {
        public CacheInstancesCreateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Child constructor: passes the parent's application, session and process info to the base
        /// under the default name.
        /// </summary>
        public CacheInstancesCreateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CacheInstancesCreateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            CustomList<CacheInstance> listCacheInstance = this.Input.ListCacheInstanceInfoInput;
            // A null list skips persistence, and an empty list persists nothing. Entities are
            // persisted one by one in list order. An exception part-way stops the loop and skips
            // the remaining entities and the Output assignment.
            if (listCacheInstance != null) {
                    listCacheInstance.ForEach( x => {x.Persist();});
            }

            this.Output = new CacheInstancesCreateBusinessTransactionOuput();
            // Output receives the same list reference, not a new list. It is null when the input
            // list was null; otherwise it holds the entities after Persist ran on them.
            this.Output.ListCacheInstanceOutput =listCacheInstance;
        }
    }

public class CacheInstancesCreateBusinessTransactionInputGenerated
{
    public CustomList<CacheInstance> ListCacheInstanceInfoInput { get; set; }
}

public class CacheInstancesCreateBusinessTransactionInput : CacheInstancesCreateBusinessTransactionInputGenerated
{
}

public class CacheInstancesCreateBusinessTransactionOuputGenerated : BusinessTransactionOutput
{
    /// <summary>
    /// Set by ExecuteInternal to the input list itself.
    /// </summary>
    public CustomList<CacheInstance> ListCacheInstanceOutput { get; set; }
}

public class CacheInstancesCreateBusinessTransactionOuput : CacheInstancesCreateBusinessTransactionOuputGenerated
{
}
}
