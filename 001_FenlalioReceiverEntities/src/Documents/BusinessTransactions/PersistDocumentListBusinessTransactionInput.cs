/*
 * Empty subclass of the persist input; its only member is the inherited DocumentsToCreate
 * document.
 */
using Fenlalio.Receiver.Entities.Core; 
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Documents.BusinessTransactions {
    public class PersistDocumentListBusinessTransactionInput : PersistDocumentListBusinessTransactionInputGenerated {
    }
}
