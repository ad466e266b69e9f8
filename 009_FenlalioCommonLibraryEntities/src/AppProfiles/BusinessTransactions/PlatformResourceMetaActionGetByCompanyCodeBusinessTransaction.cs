/*
 * Runs a company-scoped query of platform resource meta actions as a business transaction. The
 * abstract base creates the output, passes the three input fields to the repository query and
 * reports credit usage. The concrete subclass overrides ExecuteInternal to run that query first
 * and then turn off log creation for this transaction. Input must be assigned before the
 * transaction runs.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// // CommonLibrary - BusinessTransaction - Generated - Start
    /// </summary>
    public abstract class PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed transaction name and registers the transaction as not billable; the
        /// five-argument constructor lets a caller choose both.
        /// </summary>
        public PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
           : base("CommonLibrary.AppProfiles.PlatformResourceMetaActionGetByCompanyCode", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
           : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionInput Input { get; set; }

        public PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            this.Output = new PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionOuput();
            // Passes the arguments in the order company code, marketplace, event type. Input is
            // read without a null check.
            this.Output.QueryResult = PlatformResourceMetaAction.Repository.PlatformResourceMetaActionGetByCompanyCode(this.Input.CompanyCode, this.Input.Marketplace, this.Input.EventType);
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event". The detail falls back to UniqueId as text when
            // CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    /// <summary>
    /// // CommonLibrary - BusinessTransaction - Generated - Stop
    /// </summary>

    public class PlatformResourceMetaActionGetByCompanyCodeBusinessTransaction : PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionGenerated
    {
        public PlatformResourceMetaActionGetByCompanyCodeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Builds a child transaction from the parent's application, session and process info,
        /// keeping the default name and non-billable setting.
        /// </summary>
        public PlatformResourceMetaActionGetByCompanyCodeBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public PlatformResourceMetaActionGetByCompanyCodeBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            base.ExecuteInternal();
            // Cleared only after the base query returns, so if the query throws, this flag keeps
            // the value it had before.
            this.ShouldCreateLog = false;
        }
    }
}
