/*
 * Reads one platform resource meta action by id as a business transaction. The abstract base
 * creates the output, fills QueryResult from the repository's GetById with the input's id and
 * audit flag, and reports credit usage under the transaction name. The concrete subclass adds only
 * constructors. Input must be set before the transaction runs.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// // CommonLibrary - BusinessTransaction - Generated - Start
    /// </summary>
    public abstract class PlatformResourceMetaActionGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed transaction name and registers the transaction as not billable;
        /// SetEventInfo runs again in the subclass constructor after this one.
        /// </summary>
        public PlatformResourceMetaActionGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
           : base("CommonLibrary.AppProfiles.PlatformResourceMetaActionGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public PlatformResourceMetaActionGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
           : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public PlatformResourceMetaActionGetByIdBusinessTransactionInput Input { get; set; }

        public PlatformResourceMetaActionGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            this.Output = new PlatformResourceMetaActionGetByIdBusinessTransactionOuput();
            // Stores whatever GetById returns without changing it, including null if the
            // repository returns null for an unknown id. Input is read without a null check.
            this.Output.QueryResult = PlatformResourceMetaAction.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name plus "Event". The detail is CreditInfoDetail,
            // or UniqueId as text when that is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    /// <summary>
    /// // CommonLibrary - BusinessTransaction - Generated - Stop
    /// </summary>

    public class PlatformResourceMetaActionGetByIdBusinessTransaction : PlatformResourceMetaActionGetByIdBusinessTransactionGenerated
    {
        public PlatformResourceMetaActionGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's application, session and process info, but not its name or billing
        /// setting.
        /// </summary>
        public PlatformResourceMetaActionGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public PlatformResourceMetaActionGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
