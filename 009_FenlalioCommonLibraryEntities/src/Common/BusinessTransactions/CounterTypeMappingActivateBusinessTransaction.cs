/*
 * Concrete transaction that sets CounterTypeMapping records to active. Each constructor passes its
 * context to the generated base, which holds the activation logic, and then calls SetEventInfo.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CounterTypeMappingActivateBusinessTransaction : CounterTypeMappingActivateBusinessTransactionGenerated
    {

        public CounterTypeMappingActivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {

            SetEventInfo();
        }

        /// <summary>
        /// Child form that reuses the parent's application, session and process info. It keeps the
        /// base's default name and a billable flag of true.
        /// </summary>
        public CounterTypeMappingActivateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {

            SetEventInfo();
        }

        public CounterTypeMappingActivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {

            SetEventInfo();
        }
    }
}
