/*
 * Result holder for the document get-all step.
 */
using Fenlalio.Receiver.Entities.Core; 
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Documents.BusinessTransactions {
    public class FenlalioReceiverDocumentGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput {
        
        /// <summary>
        /// Null until ExecuteInternal assigns the list returned by the repository's GetAll.
        /// </summary>
        public CustomList<FenlalioReceiverDocument> QueryResult {
            get;
            set;
        }
        
    }
}
