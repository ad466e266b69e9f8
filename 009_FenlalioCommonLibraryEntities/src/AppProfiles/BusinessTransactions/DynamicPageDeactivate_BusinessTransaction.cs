/*
 * Declares the concrete deactivation transaction for dynamic pages and its empty input and output
 * types. The deactivation logic is in the generated base, so these classes only supply
 * constructors.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions {
    public class DynamicPageDeactivateBusinessTransactionInput: DynamicPageDeactivateBusinessTransactionInputGenerated  {
    }

    public class DynamicPageDeactivateBusinessTransactionOuput : DynamicPageDeactivateBusinessTransactionOuputGenerated {
    }

    public class DynamicPageDeactivateBusinessTransaction : DynamicPageDeactivateBusinessTransactionGenerated  {
        public DynamicPageDeactivateBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base(applicationInfo,  sessionInfo,  processInfo){ SetEventInfo(); }
        
        /// <summary>
        /// Copies application, session and process info from the given transaction, so this
        /// deactivation runs in the same context as the parent that starts it.
        /// </summary>
        public DynamicPageDeactivateBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
        : base(parent.ApplicationInfo,  parent.SessionInfo,  parent.ProcessInfo){ SetEventInfo(); }

        /// <summary>
        /// Lets a caller pick the transaction name and billing flag instead of the defaults set by
        /// the generated base.
        /// </summary>
        public DynamicPageDeactivateBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){ SetEventInfo(); }
    }
}
