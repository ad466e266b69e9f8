using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions {
    /// <summary>
    /// Class that implements FileGetById 
    /// </summary>
    public class FileGetByIdBusinessTransaction : FileGetByIdBusinessTransactionGenerated{

        /// <summary>
        /// FileGetByIdBusinessTransaction constructor 
        /// </summary>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        public FileGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base (applicationInfo, sessionInfo, processInfo) {
            // Event info is set again after the subclass is built.
            SetEventInfo();
        }
        
        
        /// <summary>
        /// FileGetByIdBusinessTransaction constructor 
        /// </summary>
        /// <param name="parent">Parent BT</param>
        public FileGetByIdBusinessTransaction(BusinessTransaction parent) : base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
            // Takes its context from the parent transaction.
            SetEventInfo();
        }
        
        /// <summary>
        /// FileGetByIdBusinessTransaction constructor 
        /// </summary>
        /// <param name="btName">Bt name</param>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        /// <param name="isBillable">Is Billable?</param>

        public FileGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base (btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            // Custom name and billing flag.
            SetEventInfo();
        }
    }
}
