/*
 * Builds the runnable AlertGroupGetById transaction and adds a constructor that takes its context
 * from a parent transaction; execution and credit reporting are inherited unchanged.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    public class AlertGroupGetByIdBusinessTransaction : AlertGroupGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AlertGroupGetByIdBusinessTransaction(ApplicationInfo applicationInfo,
                                                 SessionInfo sessionInfo,
                                                 ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo runs a second time here, after the
            // AlertGroupGetByIdBusinessTransactionGenerated constructor has already called it.
            SetEventInfo();
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent"></param>
        public AlertGroupGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Takes ApplicationInfo, SessionInfo and ProcessInfo from parent, with the fixed name
            // and billable false. A null parent throws NullReferenceException before any base
            // constructor runs.
            SetEventInfo();
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AlertGroupGetByIdBusinessTransaction(string btName, 
                                                 ApplicationInfo applicationInfo,
                                                 SessionInfo sessionInfo,
                                                 ProcessInfo processInfo, 
                                                 bool isBillable) : 
                                    base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Passes the caller's name and billable flag to the base, then calls SetEventInfo
            // again.
            SetEventInfo();
        }
    }
}
