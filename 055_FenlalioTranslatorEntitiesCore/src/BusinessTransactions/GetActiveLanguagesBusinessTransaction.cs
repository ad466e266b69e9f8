/*
 * Concrete active-languages transaction: its constructors only pass context to the generated base,
 * which holds the query.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;


namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetActiveLanguagesBusinessTransaction : GetActiveLanguagesBusinessTransactionGenerated
    {
        public GetActiveLanguagesBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Builds a child under the parent's application, session and process info, with the
        /// default name and billing off.
        /// </summary>
        public GetActiveLanguagesBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo,
            parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Accepts a custom transaction name and billing flag.
        /// </summary>
        public GetActiveLanguagesBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
