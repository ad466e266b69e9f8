/*
 * Result holder for the signature get-by-id step.
 */
using Fenlalio.Receiver.Entities.Core; 
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Documents.BusinessTransactions {
    public class FenlalioReceiverSignatureGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput {
        
        /// <summary>
        /// Null until ExecuteInternal assigns whatever GetById returns.
        /// </summary>
        public FenlalioReceiverSignature QueryResult {
            get;
            set;
        }
        
    }
}
