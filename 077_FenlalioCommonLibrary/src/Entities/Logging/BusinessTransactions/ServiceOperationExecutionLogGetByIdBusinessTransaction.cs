/*
 * Transaction that reads one ServiceOperationExecutionLog by id. It declares only constructors;
 * the lookup runs in its generated base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class ServiceOperationExecutionLogGetByIdBusinessTransaction : ServiceOperationExecutionLogGetByIdBusinessTransactionGenerated
    {
        public ServiceOperationExecutionLogGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes the parent's three context objects but keeps the default name and the non-billable
        /// flag. A null parent throws.
        /// </summary>
        public ServiceOperationExecutionLogGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets the caller supply the name and billing flag that the other constructors fix.
        /// </summary>
        public ServiceOperationExecutionLogGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
