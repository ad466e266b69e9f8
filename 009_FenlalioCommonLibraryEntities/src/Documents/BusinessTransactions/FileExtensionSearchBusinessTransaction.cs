using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions {
    /// <summary>
    /// Class that implements FileExtensionSearch 
    /// </summary>
    public class FileExtensionSearchBusinessTransaction : FileExtensionSearchBusinessTransactionGenerated{

        /// <summary>
        /// FileExtensionSearchBusinessTransaction constructor 
        /// </summary>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        public FileExtensionSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base (applicationInfo, sessionInfo, processInfo) {
            // The base constructor has already called SetEventInfo; calling it again here
            // re-applies event info after this subclass is built.
            SetEventInfo();
        }
        
        
        /// <summary>
        /// FileExtensionSearchBusinessTransaction constructor 
        /// </summary>
        /// <param name="parent">Parent BT</param>
        public FileExtensionSearchBusinessTransaction(BusinessTransaction parent) : base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
            // Runs with the parent's application, session and process info, so it shares the
            // caller's context but keeps its own default name.
            SetEventInfo();
        }
        
        /// <summary>
        /// FileExtensionSearchBusinessTransaction constructor 
        /// </summary>
        /// <param name="btName">Bt name</param>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        /// <param name="isBillable">Is Billable?</param>

        public FileExtensionSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base (btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            // Passes a custom name and billing flag through to the base.
            SetEventInfo();
        }
    }
}
