/*
 * Concrete all-languages transaction. Unlike its siblings it supplies ExecuteInternal itself,
 * because its generated base defines none. The constructors pass context to that base and call
 * SetEventInfo again.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;


namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetAllLanguagesBusinessTransaction : GetAllLanguagesBusinessTransactionGenerated
    {
        public GetAllLanguagesBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs a child under the parent's application, session and process info, with the default
        /// name and billing off.
        /// </summary>
        public GetAllLanguagesBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo,
            parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Accepts a custom transaction name and billing flag.
        /// </summary>
        public GetAllLanguagesBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Creates a new output and fills Languages with the result of the repository's GetAll;
        /// Input is not read, so it may stay unset.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new GetAllLanguagesBusinessTransactionOuput();
            Output.Languages = LanguageGenerated.Repository.GetAll();
        }
    }
}
