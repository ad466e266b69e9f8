/*
 * Transaction that reads one ServiceOperationCallLog by id. It adds only constructors; the lookup
 * runs in its generated base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class ServiceOperationCallLogGetByIdBusinessTransaction : ServiceOperationCallLogGetByIdBusinessTransactionGenerated
    {
        public ServiceOperationCallLogGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's context objects but keeps the default name and the non-billable
        /// flag. A null parent throws.
        /// </summary>
        public ServiceOperationCallLogGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets the caller choose the name and billing flag that the other constructors fix.
        /// </summary>
        public ServiceOperationCallLogGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
