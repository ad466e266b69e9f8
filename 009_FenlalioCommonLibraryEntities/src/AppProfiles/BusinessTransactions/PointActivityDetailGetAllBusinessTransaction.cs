/*
 * Reads all point activity details as a business transaction. The abstract base creates the output
 * and fills QueryResult from the repository's GetAll with the input's audit flag. The concrete
 * subclass adds only constructors. Unlike the platform resource meta action transactions, this
 * base does not override CreditQueueManagement, so the BusinessTransaction version handles credit.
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
    public abstract class PointActivityDetailGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed transaction name and registers the transaction as not billable; the
        /// five-argument constructor lets a caller choose both.
        /// </summary>
        public PointActivityDetailGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
           : base("CommonLibrary.AppProfiles.PointActivityDetailGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public PointActivityDetailGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
           : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public PointActivityDetailGetAllBusinessTransactionInput Input { get; set; }

        public PointActivityDetailGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            this.Output = new PointActivityDetailGetAllBusinessTransactionOuput();
            // Input is read without a null check, so running the transaction before Input is set
            // throws a NullReferenceException.
            this.Output.QueryResult = PointActivityDetail.Repository.GetAll(this.Input.GetAuditFields);
        }
    }

    /// <summary>
    /// // CommonLibrary - BusinessTransaction - Generated - Stop
    /// </summary>

    public class PointActivityDetailGetAllBusinessTransaction : PointActivityDetailGetAllBusinessTransactionGenerated
    {
        public PointActivityDetailGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Builds a child transaction from the parent's application, session and process info,
        /// keeping the default name and non-billable setting.
        /// </summary>
        public PointActivityDetailGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public PointActivityDetailGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
