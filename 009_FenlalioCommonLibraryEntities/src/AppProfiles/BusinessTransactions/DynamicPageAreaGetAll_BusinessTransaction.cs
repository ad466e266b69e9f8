/*
 * Declares the concrete transaction that reads every dynamic page area, along with empty input and
 * output types. The query itself is in the generated base, so these classes only supply
 * constructors.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions {
    public class DynamicPageAreaGetAllBusinessTransactionInput: DynamicPageAreaGetAllBusinessTransactionInputGenerated  {
    }

    public class DynamicPageAreaGetAllBusinessTransactionOuput : DynamicPageAreaGetAllBusinessTransactionOuputGenerated {
    }

    public class DynamicPageAreaGetAllBusinessTransaction : DynamicPageAreaGetAllBusinessTransactionGenerated  {
        public DynamicPageAreaGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base(applicationInfo,  sessionInfo,  processInfo){ SetEventInfo(); }
        
        /// <summary>
        /// Copies application, session and process info from the given parent transaction, so the
        /// read runs in that parent's context.
        /// </summary>
        public DynamicPageAreaGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
        : base(parent.ApplicationInfo,  parent.SessionInfo,  parent.ProcessInfo){ SetEventInfo(); }

        /// <summary>
        /// Lets a caller set its own transaction name and billing flag instead of the defaults
        /// chosen by the generated base.
        /// </summary>
        public DynamicPageAreaGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){ SetEventInfo(); }
    }
}
