/*
 * Transaction that reads all ServiceOperationExecutionLog records. It declares only constructors;
 * the query runs in its generated base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class ServiceOperationExecutionLogGetAllBusinessTransaction : ServiceOperationExecutionLogGetAllBusinessTransactionGenerated
    {
        public ServiceOperationExecutionLogGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes the parent's three context objects but keeps the default name and the non-billable
        /// flag. A null parent throws.
        /// </summary>
        public ServiceOperationExecutionLogGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets the caller supply the name and billing flag that the other constructors fix.
        /// </summary>
        public ServiceOperationExecutionLogGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
