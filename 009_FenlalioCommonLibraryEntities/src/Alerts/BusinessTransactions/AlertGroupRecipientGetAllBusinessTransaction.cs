/*
 * Builds the runnable AlertGroupRecipientGetAll transaction and adds a constructor that takes its
 * context from a parent. It inherits the unfiltered recipient fetch and credit reporting from
 * AlertGroupRecipientGetAllBusinessTransactionGenerated.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    public class AlertGroupRecipientGetAllBusinessTransaction : AlertGroupRecipientGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AlertGroupRecipientGetAllBusinessTransaction(ApplicationInfo applicationInfo,
                                                 SessionInfo sessionInfo,
                                                 ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // Calls SetEventInfo again after the base constructor's own call, under the fixed name
            // CommonLibrary.Alerts.AlertGroupRecipientGetAll.
            SetEventInfo();
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent"></param>
        public AlertGroupRecipientGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Copies the three context objects from parent and uses the fixed name with billable
            // false. A null parent causes NullReferenceException while the base arguments are
            // evaluated.
            SetEventInfo();
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AlertGroupRecipientGetAllBusinessTransaction(string btName, 
                                                 ApplicationInfo applicationInfo,
                                                 SessionInfo sessionInfo,
                                                 ProcessInfo processInfo, 
                                                 bool isBillable) : 
                                    base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Takes the name and billable flag from the caller; SetEventInfo also runs after the
            // base constructor's call.
            SetEventInfo();
        }
    }
}
