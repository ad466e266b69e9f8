/*
 * Concrete get-all transaction for page configuration elements, adding no behaviour of its own.
 * Each of its three constructors forwards the caller's context to
 * PageConfigurationElementGetAllBusinessTransactionGenerated and then calls SetEventInfo.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class PageConfigurationElementGetAllBusinessTransaction : PageConfigurationElementGetAllBusinessTransactionGenerated
    {
        public PageConfigurationElementGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the ApplicationInfo, SessionInfo and ProcessInfo of an already running
        /// transaction, so this one runs under the same context. A null parent throws, because the
        /// arguments are read before the base constructor runs.
        /// </summary>
        public PageConfigurationElementGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public PageConfigurationElementGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
