/*
 * Runs a read of all platform resource meta actions as a business transaction. The abstract base
 * holds the whole flow: ExecuteInternal creates a new output and fills QueryResult from the
 * repository's GetAll with the input's audit flag, and CreditQueueManagement reports usage under
 * the transaction name. The concrete subclass adds only constructors. Input must be set before the
 * transaction runs.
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
    public abstract class PlatformResourceMetaActionGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed transaction name and registers the transaction as not billable;
        /// SetEventInfo runs again in each subclass constructor after this one.
        /// </summary>
        public PlatformResourceMetaActionGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
           : base("CommonLibrary.AppProfiles.PlatformResourceMetaActionGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public PlatformResourceMetaActionGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
           : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public PlatformResourceMetaActionGetAllBusinessTransactionInput Input { get; set; }

        public PlatformResourceMetaActionGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            this.Output = new PlatformResourceMetaActionGetAllBusinessTransactionOuput();
            // Input is read without a null check, so running the transaction before Input is set
            // throws a NullReferenceException.
            this.Output.QueryResult = PlatformResourceMetaAction.Repository.GetAll(this.Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name plus "Event", and the detail is
            // CreditInfoDetail unless that is null or whitespace, in which case UniqueId as text
            // is used.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    /// <summary>
    /// // CommonLibrary - BusinessTransaction - Generated - Stop
    /// </summary>

    public class PlatformResourceMetaActionGetAllBusinessTransaction : PlatformResourceMetaActionGetAllBusinessTransactionGenerated
    {
        public PlatformResourceMetaActionGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's application, session and process info, but not the parent's name or
        /// billing setting.
        /// </summary>
        public PlatformResourceMetaActionGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public PlatformResourceMetaActionGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
