/*
 * Builds the notice-company get-all transaction. Each constructor forwards its context to
 * NoticeCompanyGetAllBusinessTransactionGenerated and then calls SetEventInfo, which the base has
 * already run.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class NoticeCompanyGetAllBusinessTransaction: NoticeCompanyGetAllBusinessTransactionGenerated
    {
        public NoticeCompanyGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes the parent's three context objects through the three-argument base, so the child
        /// gets the fixed NoticeCompanyGetAll name and is not billable.
        /// </summary>
        public NoticeCompanyGetAllBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public NoticeCompanyGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
