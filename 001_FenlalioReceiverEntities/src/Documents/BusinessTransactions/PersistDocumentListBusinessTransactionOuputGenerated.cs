/*
 * Output members for the persist-document-list step.
 */
using System; 
using Fenlalio.Receiver.Entities.Core; 
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Documents.BusinessTransactions {
    public class PersistDocumentListBusinessTransactionOuputGenerated : BusinessTransactionOutput {
        
        /// <summary>
        /// Defaults to false, and the persist step leaves it that way.
        /// </summary>
        public Boolean DocumentsPersisted {
            get;
            set;
        }
        
        /// <summary>
        /// Stays null after the persist step runs.
        /// </summary>
        public FenlalioReceiverDocument CreatedDocuments {
            get;
            set;
        }
        
    }
}
