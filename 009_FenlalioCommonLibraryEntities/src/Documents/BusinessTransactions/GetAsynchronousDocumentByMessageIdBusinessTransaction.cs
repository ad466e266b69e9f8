using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions {
    /// <summary>
    /// Class that implements GetAsynchronousDocumentByMessageId 
    /// </summary>
    public class GetAsynchronousDocumentByMessageIdBusinessTransaction : GetAsynchronousDocumentByMessageIdBusinessTransactionGenerated{

        /// <summary>
        /// GetAsynchronousDocumentByMessageIdBusinessTransaction constructor 
        /// </summary>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        public GetAsynchronousDocumentByMessageIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base (applicationInfo, sessionInfo, processInfo) {
            // Event info is set again after the subclass is built.
            SetEventInfo();
        }
        
        
        /// <summary>
        /// GetAsynchronousDocumentByMessageIdBusinessTransaction constructor 
        /// </summary>
        /// <param name="parent">Parent BT</param>
        public GetAsynchronousDocumentByMessageIdBusinessTransaction(BusinessTransaction parent) : base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
            // Shares the parent's context.
            SetEventInfo();
        }
        
        /// <summary>
        /// GetAsynchronousDocumentByMessageIdBusinessTransaction constructor 
        /// </summary>
        /// <param name="btName">Bt name</param>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        /// <param name="isBillable">Is Billable?</param>

        public GetAsynchronousDocumentByMessageIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base (btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            // Custom name and billing flag.
            SetEventInfo();
        }
    }
}
