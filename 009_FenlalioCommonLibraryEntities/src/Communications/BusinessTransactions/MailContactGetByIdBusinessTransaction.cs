/*
 * Gives three ways to build the mail-contact get-by-id transaction. Each one hands its context to
 * the generated base and then calls SetEventInfo.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class MailContactGetByIdBusinessTransaction: MailContactGetByIdBusinessTransactionGenerated
    {
        public MailContactGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes the parent transaction's application, session and process info, so the child runs
        /// in the same context. A null parent throws before the base constructor runs.
        /// </summary>
        public MailContactGetByIdBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public MailContactGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
