/*
 * Builds the data for a language picker: the active vertical languages sorted by name, and the
 * active horizontal languages offered as scopes. Input is not read, and Output is rebuilt on every
 * run.
 */
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class InitLanguageSelectModelBusinessTransaction : InitLanguageSelectModelBusinessTransactionGenerated
    {

        public InitLanguageSelectModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public InitLanguageSelectModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public InitLanguageSelectModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Does not call base.ExecuteInternal; all output is produced here.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new InitLanguageSelectModelBusinessTransactionOuput();
            Output.Languages = new CustomList<GetVerticalLanguagesQueryResultSet>();
            // Keeps only rows whose BaseState is Active, added to a fresh list so that nothing
            // from an earlier run is carried over.
            Output.Languages.AddRange(LanguageGenerated.Repository.GetVerticalLanguages()
                .Where(o => o.BaseState == BaseStateEnum.Active).ToList());
            if (Output.Languages != null)
            {
                // Replaces the list with a copy sorted by Name in ascending order. OrderBy is
                // stable, so rows with equal names keep the repository's order.
                Output.Languages = new CustomList<GetVerticalLanguagesQueryResultSet>(Output.Languages.OrderBy(item => item.Name));
            }
            // Only State is set on the search parameters; every other parameter keeps its default
            // value.
            Output.Scopes = HorizontalLanguageGenerated.Repository.HorizontalLanguageSearch(new HorizontalLanguageSearchQueryParameters()
            {
                State = BaseStateEnum.Active
            });
        }
    }
}
