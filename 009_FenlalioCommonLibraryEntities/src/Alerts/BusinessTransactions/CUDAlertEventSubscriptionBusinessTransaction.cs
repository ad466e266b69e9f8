/*
 * Builds the runnable CUDAlertEventSubscription transaction. It can be created directly or from a
 * parent transaction, so the save runs in the parent's context.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    public class CUDAlertEventSubscriptionBusinessTransaction : CUDAlertEventSubscriptionBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public CUDAlertEventSubscriptionBusinessTransaction(ApplicationInfo applicationInfo,
                                                 SessionInfo sessionInfo,
                                                 ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo runs here a second time; the
            // CUDAlertEventSubscriptionBusinessTransactionGenerated constructor already called it.
            SetEventInfo();
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent"></param>
        public CUDAlertEventSubscriptionBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Copies ApplicationInfo, SessionInfo and ProcessInfo from parent with the fixed name
            // and billable false. A null parent throws NullReferenceException when those
            // properties are read.
            SetEventInfo();
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public CUDAlertEventSubscriptionBusinessTransaction(string btName, 
                                                 ApplicationInfo applicationInfo,
                                                 SessionInfo sessionInfo,
                                                 ProcessInfo processInfo, 
                                                 bool isBillable) : 
                                    base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Uses the caller-chosen name and billable flag; SetEventInfo is also called after the
            // base constructor's call.
            SetEventInfo();
        }
    }
}
