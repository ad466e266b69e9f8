/*
 * Output model for the uploader-model init step: a flat set of settable properties. They cover the
 * proposal key, role data, receipt, hash and timestamp strings, files, signature details and chunk
 * data. The init step's ExecuteInternal sets only ProposalModelKey, and the rest stay null unless
 * other code fills them. The CustomList members start as null, not as empty lists.
 */
using System; 
using Fenlalio.Receiver.Entities.Core; 
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Documents.BusinessTransactions {
    public class InitDocumentUploaderModelBusinessTransactionOuputGenerated : BusinessTransactionOutput {
        
        /// <summary>
        /// The one member the init step fills, copied from Input.ProposalModelKey.
        /// </summary>
        public string ProposalModelKey {
            get;
            set;
        }
        
        /// <summary>
        /// Starts null rather than empty, so callers that iterate it must check for null first.
        /// </summary>
        public CustomList<DocumentRole> AllDocumentsRole {
            get;
            set;
        }
        
        public String DocumentInfo {
            get;
            set;
        }
        
        public string Country {
            get;
            set;
        }
        
        public string VatNumber {
            get;
            set;
        }
        
        public string Username {
            get;
            set;
        }
        
        public String ProcedureReference {
            get;
            set;
        }
        
        public String ProposalReference {
            get;
            set;
        }
        
        /// <summary>
        /// A single string held apart from the AllDocumentsRole list; nothing here keeps the two in
        /// step.
        /// </summary>
        public string RolesLov {
            get;
            set;
        }
        
        public ReceiverReceipt FenlalioReceiverReceipt {
            get;
            set;
        }
        
        public String HashData {
            get;
            set;
        }
        
        public String TimeStampResponseField {
            get;
            set;
        }
        
        public String Authority {
            get;
            set;
        }
        
        public FenlalioReceiverDocument DocumentToAddBatch {
            get;
            set;
        }
        
        public FileReceiver CurrentMasterFile {
            get;
            set;
        }
        
        public FileReceiver CurrentSignatureFile {
            get;
            set;
        }
        
        /// <summary>
        /// Null until assigned, and the init step leaves it unset.
        /// </summary>
        public CustomList<FileReceiver> ExternalSignatures {
            get;
            set;
        }
        
        public CustomList<FenlalioReceiverDocument> DocumentsToUpload {
            get;
            set;
        }
        
        public String Description {
            get;
            set;
        }
        
        public string CurrentRole {
            get;
            set;
        }
        
        public String CreatedSignatureHash {
            get;
            set;
        }
        
        public String CreatedSignatureIdx {
            get;
            set;
        }
        
        public String CreatedSignatureName {
            get;
            set;
        }
        
        /// <summary>
        /// Hash1, Hash2 and Hash3 are independent strings, and this class enforces no format on
        /// them.
        /// </summary>
        public String Hash1 {
            get;
            set;
        }
        
        public String Hash2 {
            get;
            set;
        }
        
        public String Hash3 {
            get;
            set;
        }
        
        /// <summary>
        /// Held as a string, not a number, so any parsing or range check falls to the consumer.
        /// </summary>
        public String ChunkNumber {
            get;
            set;
        }
        
        public String DataBase64 {
            get;
            set;
        }
        
        public String FileName {
            get;
            set;
        }
        
        /// <summary>
        /// Nullable so that an absent index (null) stays distinct from index 0.
        /// </summary>
        public Nullable<int> DocumentInfoIndex {
            get;
            set;
        }
        
    }
}
