/*
 * Builds the concrete horizontal-language management init transaction. Each constructor forwards
 * to the generated base class and then calls SetEventInfo. The search, folder and state-list logic
 * runs in the inherited ExecuteInternal.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{		
    public class InitHorizontalLanguageManagementModelBusinessTransaction : InitHorizontalLanguageManagementModelBusinessTransactionGenerated
    {
	    public InitHorizontalLanguageManagementModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

       /// <summary>
       /// Copies the parent transaction's ApplicationInfo, SessionInfo and ProcessInfo so the child
       /// runs in the same context. It goes through the three-argument base constructor, so it gets
       /// the default name "Translator.Core.InitHorizontalLanguageManagementModel" and is not
       /// billable.
       /// </summary>
       public InitHorizontalLanguageManagementModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }


        /// <summary>
        /// Lets the caller choose the transaction name and the billable flag instead of the
        /// defaults.
        /// </summary>
        public InitHorizontalLanguageManagementModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, 
                                                                        SessionInfo sessionInfo, ProcessInfo processInfo,
                                                                        bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
