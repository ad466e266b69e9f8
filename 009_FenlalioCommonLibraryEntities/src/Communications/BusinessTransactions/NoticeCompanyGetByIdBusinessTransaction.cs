/*
 * Builds the notice-company get-by-id transaction. Each constructor passes its context to
 * NoticeCompanyGetByIdBusinessTransactionGenerated and then repeats the base's SetEventInfo call.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class NoticeCompanyGetByIdBusinessTransaction: NoticeCompanyGetByIdBusinessTransactionGenerated
    {
        public NoticeCompanyGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs in the parent's application, session and process context. It uses the
        /// three-argument base, so the name is fixed and billing is off.
        /// </summary>
        public NoticeCompanyGetByIdBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public NoticeCompanyGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
