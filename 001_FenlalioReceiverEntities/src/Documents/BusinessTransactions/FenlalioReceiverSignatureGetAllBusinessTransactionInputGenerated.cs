/*
 * Holds the single input of the signature get-all step.
 */
using System; 
using Fenlalio.Receiver.Entities.Core; 
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Documents.BusinessTransactions {
    public class FenlalioReceiverSignatureGetAllBusinessTransactionInputGenerated {
        
        /// <summary>
        /// Tri-state flag (true, false or null) handed to GetAll unchanged; it is null when left
        /// unset.
        /// </summary>
        public Nullable<bool> GetAuditFields {
            get;
            set;
        }
        
    }
}
