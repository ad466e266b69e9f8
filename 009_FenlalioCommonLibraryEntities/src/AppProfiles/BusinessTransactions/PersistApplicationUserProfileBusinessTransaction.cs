/*
 * Saves an application user profile as a business transaction. The abstract base fixes the
 * transaction name, holds the Input and Output objects and reports credit usage. The concrete
 * subclass supplies ExecuteInternal, which saves the profile from Input, copies its identifier
 * into a new Output and records event details on the current context. Input and its profile must
 * be set before execution, because ExecuteInternal reads them without checking for null.
 */
using System.Collections.Generic;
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
    public abstract class PersistApplicationUserProfileBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed transaction name and registers the transaction as not billable; the
        /// five-argument constructor lets a caller choose both.
        /// </summary>
        public PersistApplicationUserProfileBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
           : base("CommonLibrary.AppProfiles.PersistApplicationUserProfile", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public PersistApplicationUserProfileBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
           : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public PersistApplicationUserProfileBusinessTransactionInput Input { get; set; }

        public PersistApplicationUserProfileBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name with "Event" appended, so a Name of X gives
            // XEvent. The detail is CreditInfoDetail, or UniqueId as text when CreditInfoDetail is
            // null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    /// <summary>
    /// // CommonLibrary - BusinessTransaction - Generated - Stop
    /// </summary>

    public class PersistApplicationUserProfileBusinessTransaction : PersistApplicationUserProfileBusinessTransactionGenerated
    {
        Dictionary<ApplicationProfileOwnerTypeEnum, string> ApplicationProfileOwnerTypeNames = new Dictionary<ApplicationProfileOwnerTypeEnum, string>();

        public PersistApplicationUserProfileBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Creates a child transaction that shares the parent's application, session and process
        /// info but keeps the default name and non-billable setting.
        /// </summary>
        public PersistApplicationUserProfileBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public PersistApplicationUserProfileBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // Output is assigned before the save, so if Persist throws it still exists, with
            // Success false and an id of 0.
            this.Output = new PersistApplicationUserProfileBusinessTransactionOuput();

            this.Input.ApplicationUserProfile.Persist();

            this.Output.ApplicationUserProfileId = this.Input.ApplicationUserProfile.Id;
            this.Output.Success = true;

            // Passes the document identifier, the profile class's full type name and the event
            // description to the event helper, with null for the two arguments before them.
            EventHelper.FillBusinessTransactionProcessInfo(CurrentContext, null, null, this.Input.DocumentIdentifier
                , typeof(ApplicationUserProfile).FullName, this.Input.EventDescription);
        }
    }
}
