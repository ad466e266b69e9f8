/*
 * Searches point activity details as a business transaction. The abstract base creates the output
 * and fills QueryResult with the rows returned by the repository's search for the input's query
 * parameters. The concrete subclass adds only constructors. This base does not override
 * CreditQueueManagement, so the BusinessTransaction version handles credit.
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
    public abstract class PointActivityDetailSearchBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed transaction name and registers the transaction as not billable; the
        /// five-argument constructor lets a caller choose both.
        /// </summary>
        public PointActivityDetailSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
           : base("CommonLibrary.AppProfiles.PointActivityDetailSearch", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public PointActivityDetailSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
           : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public PointActivityDetailSearchBusinessTransactionInput Input { get; set; }

        public PointActivityDetailSearchBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            this.Output = new PointActivityDetailSearchBusinessTransactionOuput();
            // The parameters object is handed over as it is, with no checks here. Input itself is
            // read without a null check, so it must be set before the transaction runs.
            this.Output.QueryResult = PointActivityDetail.Repository.PointActivityDetailSearch(this.Input.QueryParameters);
        }
    }

    /// <summary>
    /// // CommonLibrary - BusinessTransaction - Generated - Stop
    /// </summary>

    public class PointActivityDetailSearchBusinessTransaction : PointActivityDetailSearchBusinessTransactionGenerated
    {
        public PointActivityDetailSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Builds a child transaction from the parent's application, session and process info,
        /// keeping the default name and non-billable setting.
        /// </summary>
        public PointActivityDetailSearchBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public PointActivityDetailSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
