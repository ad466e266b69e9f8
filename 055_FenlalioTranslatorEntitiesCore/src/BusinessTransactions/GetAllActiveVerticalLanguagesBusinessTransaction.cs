/*
 * Concrete transaction for all active vertical languages: each constructor passes context to the
 * generated base, which holds the query, and calls SetEventInfo again.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;


namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetAllActiveVerticalLanguagesBusinessTransaction : GetAllActiveVerticalLanguagesBusinessTransactionGenerated
    {
        public GetAllActiveVerticalLanguagesBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs a child under the parent's application, session and process info, with the default
        /// name and billing off rather than the parent's.
        /// </summary>
        public GetAllActiveVerticalLanguagesBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo,
            parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Accepts a custom transaction name and billing flag.
        /// </summary>
        public GetAllActiveVerticalLanguagesBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
