/*
 * Builds the mail-message get-by-id transaction. Each constructor forwards its context to
 * MailMessageGetByIdBusinessTransactionGenerated and then calls SetEventInfo, which the base has
 * already called once.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class MailMessageGetByIdBusinessTransaction: MailMessageGetByIdBusinessTransactionGenerated
    {
        public MailMessageGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs under the parent's application, session and process info. It reaches the
        /// three-argument base, so the name is fixed and billing is off.
        /// </summary>
        public MailMessageGetByIdBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public MailMessageGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
