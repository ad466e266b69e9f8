/*
 * Concrete bulk-action init transaction for languages. Its constructors forward to the generated
 * base and call SetEventInfo. Execution reuses the base search and then adds flag URIs to the
 * result rows.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{		
    public class InitLanguageManagementBulkActionModelBusinessTransaction : InitLanguageManagementBulkActionModelBusinessTransactionGenerated
    {
	    public InitLanguageManagementBulkActionModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

       public InitLanguageManagementBulkActionModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }


        public InitLanguageManagementBulkActionModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, 
                                                                        SessionInfo sessionInfo, ProcessInfo processInfo,
                                                                        bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        /// <summary>
        /// The base call must come first, because it creates Output and fills MatchingResult.
        /// Calling FillFlagURIColumn before it would work on a null Output.
        /// </summary>
        protected override void ExecuteInternal()
        {
            base.ExecuteInternal();
            LanguageSearchHelper.FillFlagURIColumn(Output.MatchingResult);
        }
    }
}
