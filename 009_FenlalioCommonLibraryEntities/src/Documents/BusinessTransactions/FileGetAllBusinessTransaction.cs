using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions {
    /// <summary>
    /// Class that implements FileGetAll 
    /// </summary>
    public class FileGetAllBusinessTransaction : FileGetAllBusinessTransactionGenerated{

        /// <summary>
        /// FileGetAllBusinessTransaction constructor 
        /// </summary>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        public FileGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base (applicationInfo, sessionInfo, processInfo) {
            // Event info is set again after the subclass is built.
            SetEventInfo();
        }
        
        
        /// <summary>
        /// FileGetAllBusinessTransaction constructor 
        /// </summary>
        /// <param name="parent">Parent BT</param>
        public FileGetAllBusinessTransaction(BusinessTransaction parent) : base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
            // Takes its context from the parent transaction.
            SetEventInfo();
        }
        
        /// <summary>
        /// FileGetAllBusinessTransaction constructor 
        /// </summary>
        /// <param name="btName">Bt name</param>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        /// <param name="isBillable">Is Billable?</param>

        public FileGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base (btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            // Passes a custom name and billing flag through.
            SetEventInfo();
        }
    }
}
