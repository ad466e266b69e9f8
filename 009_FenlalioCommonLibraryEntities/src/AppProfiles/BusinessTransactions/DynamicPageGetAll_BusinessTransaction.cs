/*
 * Declares the concrete transaction that reads every dynamic page, along with empty input and
 * output types. The query lives in the generated base, so these classes only supply constructors.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions {
    public class DynamicPageGetAllBusinessTransactionInput: DynamicPageGetAllBusinessTransactionInputGenerated  {
    }

    public class DynamicPageGetAllBusinessTransactionOuput : DynamicPageGetAllBusinessTransactionOuputGenerated {
    }

    public class DynamicPageGetAllBusinessTransaction : DynamicPageGetAllBusinessTransactionGenerated  {
        public DynamicPageGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base(applicationInfo,  sessionInfo,  processInfo){ SetEventInfo(); }
        
        /// <summary>
        /// Copies application, session and process info from the given parent transaction, so the
        /// read shares that parent's context.
        /// </summary>
        public DynamicPageGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
        : base(parent.ApplicationInfo,  parent.SessionInfo,  parent.ProcessInfo){ SetEventInfo(); }

        /// <summary>
        /// Lets a caller replace the default transaction name and billing flag chosen by the
        /// generated base.
        /// </summary>
        public DynamicPageGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){ SetEventInfo(); }
    }
}
