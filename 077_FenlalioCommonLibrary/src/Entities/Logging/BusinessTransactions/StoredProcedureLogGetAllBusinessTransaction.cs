/*
 * Transaction that reads all StoredProcedureLog records. It has constructors only; the query runs
 * in its generated base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class StoredProcedureLogGetAllBusinessTransaction : StoredProcedureLogGetAllBusinessTransactionGenerated
    {
        public StoredProcedureLogGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Uses the parent's context objects but keeps the default name and the non-billable flag.
        /// A null parent throws.
        /// </summary>
        public StoredProcedureLogGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets the caller pick the name and billing flag that the other constructors fix.
        /// </summary>
        public StoredProcedureLogGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
