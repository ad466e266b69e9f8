/*
 * Concrete get-all transaction for documents. Each constructor chains to the base, which already
 * calls SetEventInfo, and then calls it a second time. It adds no behaviour, so the name, Input,
 * Output and query all come from the base.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.Receiver.Entities.Core; 
using System.Security.Cryptography;

namespace Fenlalio.Receiver.Entities.Documents.BusinessTransactions {
    public class FenlalioReceiverDocumentGetAllBusinessTransaction : FenlalioReceiverDocumentGetAllBusinessTransactionGenerated {
        
        public FenlalioReceiverDocumentGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base(applicationInfo, sessionInfo, processInfo) {
            
            this.SetEventInfo();
            
        }
        
        /// <summary>
        /// Reuses the parent's application, session and process info but not its name or billing
        /// flag. The fixed name with billing off applies instead.
        /// </summary>
        public FenlalioReceiverDocumentGetAllBusinessTransaction(BusinessTransaction parent) 
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
            
            this.SetEventInfo();
        }
         
        public FenlalioReceiverDocumentGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            
            this.SetEventInfo();
            
        }
        
     

     
    }
}
