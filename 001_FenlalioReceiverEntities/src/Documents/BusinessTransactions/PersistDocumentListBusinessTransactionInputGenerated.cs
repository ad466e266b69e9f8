/*
 * Holds the single input of the persist-document-list step.
 */
using Fenlalio.Receiver.Entities.Core; 
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Documents.BusinessTransactions {
    public class PersistDocumentListBusinessTransactionInputGenerated {
        
        /// <summary>
        /// A single document; the persist step reads its Signatures list and writes validity
        /// results back onto each entry.
        /// </summary>
        public FenlalioReceiverDocument DocumentsToCreate {
            get;
            set;
        }
        
    }
}
