/*
 * Declares the concrete transaction that loads one dynamic page area by id, along with empty input
 * and output types. The lookup is in the generated base, so these classes only add constructors.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions {
    public class DynamicPageAreaGetByIdBusinessTransactionInput: DynamicPageAreaGetByIdBusinessTransactionInputGenerated  {
    }

    public class DynamicPageAreaGetByIdBusinessTransactionOuput : DynamicPageAreaGetByIdBusinessTransactionOuputGenerated {
    }

    public class DynamicPageAreaGetByIdBusinessTransaction : DynamicPageAreaGetByIdBusinessTransactionGenerated  {
        public DynamicPageAreaGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base(applicationInfo,  sessionInfo,  processInfo){ SetEventInfo(); }
        
        /// <summary>
        /// Copies application, session and process info from the given parent transaction, so the
        /// lookup runs in that parent's context.
        /// </summary>
        public DynamicPageAreaGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
        : base(parent.ApplicationInfo,  parent.SessionInfo,  parent.ProcessInfo){ SetEventInfo(); }

        /// <summary>
        /// Lets a caller override the default transaction name and billing flag that the generated
        /// base would otherwise use.
        /// </summary>
        public DynamicPageAreaGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){ SetEventInfo(); }
    }
}
