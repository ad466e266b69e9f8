/*
 * Concrete uploader-model init step. It supplies the ExecuteInternal that its abstract base leaves
 * out. Its three constructors differ only in where the name, context and billing flag come from,
 * and each calls SetEventInfo again after the base has.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.Receiver.Entities.Core; 
using System.Security.Cryptography;

namespace Fenlalio.Receiver.Entities.Documents.BusinessTransactions {
    public class InitDocumentUploaderModelBusinessTransaction : InitDocumentUploaderModelBusinessTransactionGenerated {
        
        public InitDocumentUploaderModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base(applicationInfo, sessionInfo, processInfo) {
            
            this.SetEventInfo();
            
        }
        
        public InitDocumentUploaderModelBusinessTransaction(BusinessTransaction parent) 
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
            
            this.SetEventInfo();
        }
         
        public InitDocumentUploaderModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            
            this.SetEventInfo();
            
        }
        
        protected override void ExecuteInternal() {
            // Output is replaced on every run, so earlier values are dropped.
            Output = new InitDocumentUploaderModelBusinessTransactionOuput();
            // Input must be assigned beforehand or this throws. Only ProposalModelKey is echoed
            // back, and every other Output member stays null.
            Output.ProposalModelKey = Input.ProposalModelKey;
        }

     
    }
}
