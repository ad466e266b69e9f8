/*
 * Completes the language management initialisation. The inherited ExecuteInternal builds the
 * output and runs the language search. The override here then passes the resulting rows to
 * LanguageSearchHelper.FillFlagURIColumn, so every constructor path ends with that post-processing
 * step.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class InitLanguageManagementModelBusinessTransaction : InitLanguageManagementModelBusinessTransactionGenerated
    {

        public InitLanguageManagementModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Builds a child transaction from the parent's application, session and process info. It
        /// goes through the generated three-argument constructor, so it gets that constructor's
        /// default transaction name and is not billable.
        /// </summary>
        public InitLanguageManagementModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public InitLanguageManagementModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            base.ExecuteInternal();

			// This must come after base.ExecuteInternal, because Output and Output.MatchingResult
			// are created only there.
			LanguageSearchHelper.FillFlagURIColumn(Output.MatchingResult);
        }
    }
}
