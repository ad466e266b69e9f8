/*
 * Builds the runnable AlertGroupRecipientGetById transaction. Besides the two pass-through
 * constructors, it can be built from a parent transaction and then shares that parent's context.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    public class AlertGroupRecipientGetByIdBusinessTransaction : AlertGroupRecipientGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AlertGroupRecipientGetByIdBusinessTransaction(ApplicationInfo applicationInfo,
                                                 SessionInfo sessionInfo,
                                                 ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo is called again after the base constructor, which already called it
            // under the fixed name.
            SetEventInfo();
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent"></param>
        public AlertGroupRecipientGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Reads ApplicationInfo, SessionInfo and ProcessInfo from parent and passes them with
            // the fixed name and billable false. If parent is null, those reads throw
            // NullReferenceException.
            SetEventInfo();
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AlertGroupRecipientGetByIdBusinessTransaction(string btName, 
                                                 ApplicationInfo applicationInfo,
                                                 SessionInfo sessionInfo,
                                                 ProcessInfo processInfo, 
                                                 bool isBillable) : 
                                    base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Forwards the caller's name and billable flag, then calls SetEventInfo once more.
            SetEventInfo();
        }
    }
}
