/*
 * Deletes a caller-supplied list of cache instances as one business transaction. The abstract base
 * fixes the name "CommonLibrary.Configuration.CacheInstancesDelete", holds Input and Output and
 * raises the credit event. The concrete subclass's ExecuteInternal calls Delete on each entity
 * from Input.ListCacheInstancesInput and then sets an Output that carries no data. Input must be
 * assigned before the transaction runs.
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

    public abstract class CacheInstancesDeleteBusinessTransactionGenerated: BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed transaction name with isBillable false. The five-argument overload lets a
        /// subclass pick its own name and billing flag.
        /// </summary>
        public CacheInstancesDeleteBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Configuration.CacheInstancesDelete", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        public CacheInstancesDeleteBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public CacheInstancesDeleteBusinessTransactionInput Input { get; set; }

        public CacheInstancesDeleteBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", so
            // "CommonLibrary.Configuration.CacheInstancesDeleteEvent" under the default name. The
            // detail is CreditInfoDetail when it has non-whitespace text, otherwise
            // UniqueId.ToString().
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                          this.GetCompanyCode(),
                                                          this.GetUserCode(),
                                                          this.Name + "Event",
                                                          this.Name,
                                                          String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public class CacheInstancesDeleteBusinessTransaction : CacheInstancesDeleteBusinessTransactionGenerated
    {
        public CacheInstancesDeleteBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes application, session and process info from the parent transaction and keeps the
        /// default name.
        /// </summary>
        public CacheInstancesDeleteBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CacheInstancesDeleteBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            CustomList<CacheInstance> listCacheInstances = this.Input.ListCacheInstancesInput;
            // With a null list nothing is deleted and only the empty Output is set. Entities are
            // deleted in list order. An exception stops the loop, skips the rest and leaves Output
            // unassigned.
            if (listCacheInstances != null) {
                    listCacheInstances.ForEach( x => {x.Delete();});
            }

            // The output does not report which entities were deleted.
            this.Output = new CacheInstancesDeleteBusinessTransactionOuput();
        }
    }

public class CacheInstancesDeleteBusinessTransactionInputGenerated
{
    /// <summary>
    /// The entities to delete, passed as objects rather than ids.
    /// </summary>
    public CustomList<CacheInstance> ListCacheInstancesInput { get; set; }
}

public class CacheInstancesDeleteBusinessTransactionInput : CacheInstancesDeleteBusinessTransactionInputGenerated
{
}

public class CacheInstancesDeleteBusinessTransactionOuputGenerated : BusinessTransactionOutput
{
}

public class CacheInstancesDeleteBusinessTransactionOuput : CacheInstancesDeleteBusinessTransactionOuputGenerated
{
}
}
