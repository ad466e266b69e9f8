/*
 * Builds the runnable AlertGroupGetByUniqueIdentifier transaction and offers three ways to create
 * it, including from a parent transaction whose context it reuses.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    public class AlertGroupGetByUniqueIdentifierBusinessTransaction : AlertGroupGetByUniqueIdentifierBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AlertGroupGetByUniqueIdentifierBusinessTransaction(ApplicationInfo applicationInfo,
                                                 SessionInfo sessionInfo,
                                                 ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor already called SetEventInfo; it is called once more here.
            SetEventInfo();
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent"></param>
        public AlertGroupGetByUniqueIdentifierBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Reuses the parent's ApplicationInfo, SessionInfo and ProcessInfo under the fixed
            // name with billable false, so the lookup shares the parent's context. Parent must not
            // be null, since its properties are read in the base call.
            SetEventInfo();
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AlertGroupGetByUniqueIdentifierBusinessTransaction(string btName, 
                                                 ApplicationInfo applicationInfo,
                                                 SessionInfo sessionInfo,
                                                 ProcessInfo processInfo, 
                                                 bool isBillable) : 
                                    base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Passes the caller's name and billable flag through, then repeats SetEventInfo.
            SetEventInfo();
        }
    }
}
