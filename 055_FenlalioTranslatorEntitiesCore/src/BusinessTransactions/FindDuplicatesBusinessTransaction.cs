/*
 * Concrete find-duplicates transaction: each constructor passes context to the generated base,
 * which holds the query, and then calls SetEventInfo again, so it runs twice per construction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Resources;


namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class FindDuplicatesBusinessTransaction : FindDuplicatesBusinessTransactionGenerated
    {
        public FindDuplicatesBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs a child under the parent's application, session and process info, but with the
        /// default name and billing off rather than the parent's.
        /// </summary>
        public FindDuplicatesBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo,
            parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets callers set the transaction name and billing flag that the three-argument path
        /// fixes.
        /// </summary>
        public FindDuplicatesBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
