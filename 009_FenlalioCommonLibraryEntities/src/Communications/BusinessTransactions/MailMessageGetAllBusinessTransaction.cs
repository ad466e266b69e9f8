/*
 * Builds the mail-message get-all transaction. Each constructor hands its context to
 * MailMessageGetAllBusinessTransactionGenerated, which holds the query and credit logic.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class MailMessageGetAllBusinessTransaction: MailMessageGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// The generated base constructor already calls SetEventInfo, so this call makes it run a
        /// second time.
        /// </summary>
        public MailMessageGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Borrows the parent's context and goes through the three-argument base constructor. The
        /// child therefore takes the fixed MailMessageGetAll name and is not billable.
        /// </summary>
        public MailMessageGetAllBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public MailMessageGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
