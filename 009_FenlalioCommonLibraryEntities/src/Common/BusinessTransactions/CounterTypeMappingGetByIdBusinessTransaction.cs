/*
 * Concrete transaction that reads one CounterTypeMapping record by id. Each constructor passes its
 * context to the generated base, which performs the lookup, and then calls SetEventInfo.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CounterTypeMappingGetByIdBusinessTransaction : CounterTypeMappingGetByIdBusinessTransactionGenerated
    {

        public CounterTypeMappingGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {

            SetEventInfo();
        }

        /// <summary>
        /// Child form that reuses the parent's application, session and process info. It keeps the
        /// base's default name and a non-billable flag.
        /// </summary>
        public CounterTypeMappingGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {

            SetEventInfo();
        }

        public CounterTypeMappingGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {

            SetEventInfo();
        }
    }
}
