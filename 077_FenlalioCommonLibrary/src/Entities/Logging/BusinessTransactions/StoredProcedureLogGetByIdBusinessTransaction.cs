/*
 * Transaction that reads one StoredProcedureLog by id. It has constructors only; the lookup runs
 * in its generated base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class StoredProcedureLogGetByIdBusinessTransaction : StoredProcedureLogGetByIdBusinessTransactionGenerated
    {
        public StoredProcedureLogGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Uses the parent's context objects but keeps the default name and the non-billable flag.
        /// A null parent throws.
        /// </summary>
        public StoredProcedureLogGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets the caller pick the name and billing flag that the other constructors fix.
        /// </summary>
        public StoredProcedureLogGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
