/*
 * Loads the data for showing one sentence group in one language. All horizontal languages are
 * always loaded. When a language id is given, the transaction also loads that language and the
 * group, queries their sentences against the master language, and then adds fallback values to the
 * rows with SentenceGetAllByLanguageAndGroupBusinessTransaction.FillFallbackValueColumn.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class InitLocalizedSentenceGroupDisplayModelBusinessTransaction : InitLocalizedSentenceGroupDisplayModelBusinessTransactionGenerated
    {

        public InitLocalizedSentenceGroupDisplayModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public InitLocalizedSentenceGroupDisplayModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public InitLocalizedSentenceGroupDisplayModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Does not call base.ExecuteInternal. Output is rebuilt on every run, and Input must be
        /// non-null.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new InitLocalizedSentenceGroupDisplayModelBusinessTransactionOuput();

            //Load Display Languages
            Output.HorizontalLanguages = HorizontalLanguageGenerated.Repository.GetAll();

            // Without a language id, CurrentLanguage, CurrentGroup and MatchingResults stay null.
            if(Input.LanguageId != null)
            {
                Output.CurrentLanguage = LanguageGenerated.Repository.GetById((long)Input.LanguageId);
                // SentenceGroupId is a plain long, so it is 0 when the caller leaves it unset.
                Output.CurrentGroup = SentenceGroupGenerated.Repository.GetById(Input.SentenceGroupId);
                SentenceGetAllByLanguageAndGroupQueryParameters queryParams = new SentenceGetAllByLanguageAndGroupQueryParameters();

                // MasterLanguageId comes straight from the input; like SentenceGroupId, it is 0
                // when not set.
                queryParams.MasterLanguageId = Input.MasterLanguageId;

                // The ids are read from the loaded entities, so these lines throw
                // NullReferenceException if either GetById returned null.
                queryParams.LanguageId = Output.CurrentLanguage.Id;
                queryParams.SentenceGroupId = Output.CurrentGroup.Id;
                Output.MatchingResults = SentenceGenerated.Repository.SentenceGetAllByLanguageAndGroup(queryParams);
                // Must run after the query so that there are rows to fill. It uses the same
                // language and group ids as the query.
                SentenceGetAllByLanguageAndGroupBusinessTransaction.FillFallbackValueColumn(Output.MatchingResults, Output.CurrentLanguage.Id, Output.CurrentGroup.Id);
            }
        }
    }
}
