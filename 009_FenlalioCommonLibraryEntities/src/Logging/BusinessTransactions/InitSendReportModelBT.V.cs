/*
 * Gives the generated InitSendReportModel transaction an execution step, which that generated base
 * does not define, and offers three ways to build it. The generated base takes the name
 * CommonLibrary.Logging.InitSendReportModel, is non-billable by default, and reports credit under
 * Name plus "Event", using CreditInfoDetail or else UniqueId.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class InitSendReportModelBusinessTransaction : InitSendReportModelBusinessTransactionGenerated
    {
        public InitSendReportModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Only the parent's application, session and process info carry over; the name and billing
        /// flag take the generated defaults.
        /// </summary>
        public InitSendReportModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
            //This is for calls that are made within the active context of another parent BT - use this to maintain records and transaction integrity.
        }
        public InitSendReportModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Only creates a fresh output, so Title, Detail, StackTrace, PageId and CurrentUrl all
        /// stay null until something else sets them.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new InitSendReportModelBusinessTransactionOuput();
        }
    }
}
