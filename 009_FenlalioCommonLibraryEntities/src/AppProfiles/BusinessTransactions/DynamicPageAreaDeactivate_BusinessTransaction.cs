/*
 * Declares the concrete deactivation transaction for dynamic page areas and its empty input and
 * output types. All the work is done in the generated base, so these classes only supply
 * constructors.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions {
    public class DynamicPageAreaDeactivateBusinessTransactionInput: DynamicPageAreaDeactivateBusinessTransactionInputGenerated  {
    }

    public class DynamicPageAreaDeactivateBusinessTransactionOuput : DynamicPageAreaDeactivateBusinessTransactionOuputGenerated {
    }

    public class DynamicPageAreaDeactivateBusinessTransaction : DynamicPageAreaDeactivateBusinessTransactionGenerated  {
        public DynamicPageAreaDeactivateBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base(applicationInfo,  sessionInfo,  processInfo){ SetEventInfo(); }
        
        /// <summary>
        /// Copies application, session and process info from the given transaction, so this one
        /// runs in the same context as that parent, for example when it is started from inside the
        /// parent's ExecuteInternal.
        /// </summary>
        public DynamicPageAreaDeactivateBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
        : base(parent.ApplicationInfo,  parent.SessionInfo,  parent.ProcessInfo){ SetEventInfo(); }

        /// <summary>
        /// Lets a caller choose the transaction name and billing flag instead of taking the
        /// defaults fixed by the generated base.
        /// </summary>
        public DynamicPageAreaDeactivateBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){ SetEventInfo(); }
    }
}
