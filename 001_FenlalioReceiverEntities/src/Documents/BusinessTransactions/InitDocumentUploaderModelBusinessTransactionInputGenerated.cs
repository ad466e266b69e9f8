/*
 * Strings passed into the uploader-model init step.
 */
using Fenlalio.Receiver.Entities.Core; 
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Documents.BusinessTransactions {
    public class InitDocumentUploaderModelBusinessTransactionInputGenerated {
        
        /// <summary>
        /// Copied unchanged into Output.ProposalModelKey by ExecuteInternal.
        /// </summary>
        public string ProposalModelKey {
            get;
            set;
        }
        
        public string ControllerInitActionName {
            get;
            set;
        }
        
    }
}
