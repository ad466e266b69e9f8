/*
 * Concrete transaction that sets CounterTypeMapping records to inactive. Each constructor passes
 * its context to the generated base, which holds the deactivation logic, and then calls
 * SetEventInfo.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CounterTypeMappingDeactivateBusinessTransaction : CounterTypeMappingDeactivateBusinessTransactionGenerated
    {

        public CounterTypeMappingDeactivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {

            SetEventInfo();
        }

        /// <summary>
        /// Child form that reuses the parent's application, session and process info. It keeps the
        /// base's default name and a billable flag of true.
        /// </summary>
        public CounterTypeMappingDeactivateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {

            SetEventInfo();
        }

        public CounterTypeMappingDeactivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {

            SetEventInfo();
        }
    }
}
