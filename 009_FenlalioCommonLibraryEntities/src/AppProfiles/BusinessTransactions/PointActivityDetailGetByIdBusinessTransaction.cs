/*
 * Reads one point activity detail by id as a business transaction. The abstract base creates the
 * output and fills QueryResult from the repository's GetById with the input's id and audit flag.
 * The concrete subclass adds only constructors. This base does not override CreditQueueManagement,
 * so the BusinessTransaction version handles credit.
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
    public abstract class PointActivityDetailGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed transaction name and registers the transaction as not billable;
        /// SetEventInfo runs again in the subclass constructor after this one.
        /// </summary>
        public PointActivityDetailGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
           : base("CommonLibrary.AppProfiles.PointActivityDetailGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public PointActivityDetailGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
           : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public PointActivityDetailGetByIdBusinessTransactionInput Input { get; set; }

        public PointActivityDetailGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            this.Output = new PointActivityDetailGetByIdBusinessTransactionOuput();
            // Stores the repository's result without changing it, including null if GetById
            // returns null for an unknown id. Input is read without a null check.
            this.Output.QueryResult = PointActivityDetail.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }
    }

    /// <summary>
    /// // CommonLibrary - BusinessTransaction - Generated - Stop
    /// </summary>

    public class PointActivityDetailGetByIdBusinessTransaction : PointActivityDetailGetByIdBusinessTransactionGenerated
    {
        public PointActivityDetailGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's application, session and process info, but not its name or billing
        /// setting.
        /// </summary>
        public PointActivityDetailGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public PointActivityDetailGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
