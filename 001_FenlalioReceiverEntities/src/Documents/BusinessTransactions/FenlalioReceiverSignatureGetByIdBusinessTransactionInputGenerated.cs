/*
 * Carries the key and audit flag for the signature get-by-id step.
 */
using System; 
using Fenlalio.Receiver.Entities.Core; 
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Documents.BusinessTransactions {
    public class FenlalioReceiverSignatureGetByIdBusinessTransactionInputGenerated {
        
        /// <summary>
        /// Non-nullable, so it is 0 when the caller leaves it unset.
        /// </summary>
        public long Id {
            get;
            set;
        }
        
        /// <summary>
        /// Passed to GetById unchanged, null included.
        /// </summary>
        public Nullable<bool> GetAuditFields {
            get;
            set;
        }
        
    }
}
