/*
 * Collects everything the message edit screen needs as settable properties on top of
 * BusinessTransactionOutput; nothing here computes or checks values. The init transaction fills
 * only part of it: the message, recipients, attachments, templates, message types, question types,
 * send flags and navigation keys. It sets CreatePublicMessage, CheckTimestampBalance and
 * AddQuestionsSelected to false, and every other property keeps its default. The nullable bools
 * can therefore tell "not set" apart from false.
 */
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Messages;
    using Fenlalio.CommonLibrary.Entities.Documents;
    using Fenlalio.CommonLibrary.Entities.Certificatekb;
    using Fenlalio.CommonLibrary.Repositories;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;

    /// <summary>
    /// Used to declare the output properties
    /// </summary>
    public class InitMessageEditModelBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public  string  SignatureType 
        { 
            get; 
            set; 
        }
        public  bool?  MessageSignedSuccessfully 
        { 
            get; 
            set; 
        }
        /// <summary>
        /// The loaded message, or null when none was found. The init transaction adjusts its
        /// question rows before returning it.
        /// </summary>
        public  Message  Message 
        { 
            get; 
            set; 
        }
        public  string  MessageUniqueIdentifier 
        { 
            get; 
            set; 
        }
        public  string  SentByCompany 
        { 
            get; 
            set; 
        }
        /// <summary>
        /// Copied unchanged from the input property of the same name, as is
        /// ModelKeyChildNodeIdToGetPPI.
        /// </summary>
        public  string  PrevModelKey 
        { 
            get; 
            set; 
        }
        public  string  ModelKeyChildNodeIdToGetPPI 
        { 
            get; 
            set; 
        }
        public  string  SentByUser 
        { 
            get; 
            set; 
        }
        public  string  PrevCtxLbl 
        { 
            get; 
            set; 
        }
        public  string  PrevCtxUrl 
        { 
            get; 
            set; 
        }
        public  string  SerializedMessage 
        { 
            get; 
            set; 
        }
        public  string  SerializedMessageHash 
        { 
            get; 
            set; 
        }
        public  string  SerializedMessageFilename 
        { 
            get; 
            set; 
        }
        public  string  SerializedMessageSignatureFilename 
        { 
            get; 
            set; 
        }
        public  string  SerializedObjectSignatureContent 
        { 
            get; 
            set; 
        }
        public  bool?  IsSaved 
        { 
            get; 
            set; 
        }
        /// <summary>
        /// Listing entries only: name, id, description and type, with Body empty. It is null when
        /// no active template of the message's type exists.
        /// </summary>
        public  CustomList<MessageTemplate>  MessageTemplates 
        { 
            get; 
            set; 
        }
        public  long?  SelectedMessageTemplate 
        { 
            get; 
            set; 
        }
        /// <summary>
        /// Loaded from MessageTypeEnum through LovHelper, whether or not a message was found.
        /// </summary>
        public  CustomList<MessageTypeEnum>  MessageTypes 
        { 
            get; 
            set; 
        }
        public  byte[]  OCSPRequest 
        { 
            get; 
            set; 
        }
        public  BusinessCertificate  BusinessCertificate 
        { 
            get; 
            set; 
        }
        /// <summary>
        /// New recipient objects whose company code comes from company-type box addresses, and is
        /// null for other addresses. The list itself is null when the message has no recipients.
        /// </summary>
        public  CustomList<MessageRecipient>  Receivers 
        { 
            get; 
            set; 
        }
        /// <summary>
        /// True for SendOnly or Both, and null rather than false when no message was loaded.
        /// </summary>
        public  bool?  CanSend 
        { 
            get; 
            set; 
        }
        /// <summary>
        /// True for SignAndSendOnly or Both, and null when no message was loaded.
        /// </summary>
        public  bool?  CanSignAndSend 
        { 
            get; 
            set; 
        }
        public  string  StorageType 
        { 
            get; 
            set; 
        }
        public  string  DocumentIds 
        { 
            get; 
            set; 
        }
        public  bool?  SaveToCompanyDocs 
        { 
            get; 
            set; 
        }
        public  string  CustomOwnerCodes 
        { 
            get; 
            set; 
        }
        public  string  CustomOwnerTypes 
        { 
            get; 
            set; 
        }
        /// <summary>
        /// Taken from the loaded message's Attachments, and null when no message was found.
        /// </summary>
        public  CustomList<Document>  MessageAttachments 
        { 
            get; 
            set; 
        }
        public  string  CatalogName 
        { 
            get; 
            set; 
        }
        public  CustomList<Document>  CompanyDocuments 
        { 
            get; 
            set; 
        }
        public  CustomList<long>  AddDocumentsFileSelection 
        { 
            get; 
            set; 
        }
        public  int?  CompanyDocumentsStartIndex 
        { 
            get; 
            set; 
        }
        public  int?  CompanyDocumentsEndIndex 
        { 
            get; 
            set; 
        }
        public  int?  CompanyDocumentsPageNumber 
        { 
            get; 
            set; 
        }
        public  string  CompanyDocumentsInputText 
        { 
            get; 
            set; 
        }
        public  string  OpportunityDossierUniqueIdentifier 
        { 
            get; 
            set; 
        }
        public  string  BuyerDossierUniqueIdentifier 
        { 
            get; 
            set; 
        }
        public  string  ContractNoticeUniqueIdentifier 
        { 
            get; 
            set; 
        }
        public  bool?  CreateContractNoticePublicMessage 
        { 
            get; 
            set; 
        }
        /// <summary>
        /// Initialized to false by the init transaction, as is CheckTimestampBalance.
        /// </summary>
        public  bool?  CreatePublicMessage 
        { 
            get; 
            set; 
        }
        public  bool?  BuyerSide 
        { 
            get; 
            set; 
        }
        public  bool?  CheckTimestampBalance 
        { 
            get; 
            set; 
        }
        public  string  TimestampBalanceMessage 
        { 
            get; 
            set; 
        }
        public  string  ProviderName 
        { 
            get; 
            set; 
        }
        public  CustomList<DocClassificationEntry>  DocClassificationEntries 
        { 
            get; 
            set; 
        }
        public  CustomList<DocClassificationEntry>  FilteredDocClassificationEntries 
        { 
            get; 
            set; 
        }
        public  string  SelectedDocClassificationDesc 
        { 
            get; 
            set; 
        }
        public  string  SelectedDocClassificationUI 
        { 
            get; 
            set; 
        }
        public  string  SearchDocClassifDesc 
        { 
            get; 
            set; 
        }
        /// <summary>
        /// Set to false at initialization and copied into the message's AddQuestions. That value
        /// decides whether a blank question row is added.
        /// </summary>
        public  bool?  AddQuestionsSelected 
        { 
            get; 
            set; 
        }
        /// <summary>
        /// Pairs of question type unique identifier and current description, for enabled types
        /// only. It is null when the service returns no types.
        /// </summary>
        public  CustomList<StringValuePair>  QuestionsType 
        { 
            get; 
            set; 
        }
        public  string  ImportFileID 
        { 
            get; 
            set; 
        }
    }
}
