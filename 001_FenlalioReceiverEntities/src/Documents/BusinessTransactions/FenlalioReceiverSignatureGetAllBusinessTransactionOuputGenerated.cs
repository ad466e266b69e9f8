/*
 * Result holder for the signature get-all step.
 */
using Fenlalio.Receiver.Entities.Core; 
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Documents.BusinessTransactions {
    public class FenlalioReceiverSignatureGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput {
        
        /// <summary>
        /// Null until ExecuteInternal assigns the list returned by the signature repository's
        /// GetAll.
        /// </summary>
        public CustomList<FenlalioReceiverSignature> QueryResult {
            get;
            set;
        }
        
    }
}
