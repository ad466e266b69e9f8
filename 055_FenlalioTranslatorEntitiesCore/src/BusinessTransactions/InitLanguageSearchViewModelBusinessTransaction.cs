/*
 * Initialises an empty language search view. Instead of querying, it gives the output an empty
 * language list, an empty selection list and a fixed first-page window of 1 to 5.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class InitLanguageSearchViewModelBusinessTransaction : InitLanguageSearchViewModelBusinessTransactionGenerated
    {

        public InitLanguageSearchViewModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public InitLanguageSearchViewModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public InitLanguageSearchViewModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Does not call base.ExecuteInternal and does not read Input. Output is rebuilt from
        /// scratch, so any earlier Output is replaced.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new InitLanguageSearchViewModelBusinessTransactionOuput();
            Output.Languages = new Fenlalio.CommonLibrary.Collections.CustomList<LanguageSearchQueryQueryResultSet>();
            Output.SelectedItems = new Fenlalio.CommonLibrary.Collections.CustomList<string>();
            // This page window is fixed in code, unlike the language management initialiser, which
            // reads its page size from configuration.
            Output.StartIndex = 1;
            Output.EndIndex = 5;
        }
    }
}
