/*
 * Carries the reply for setting up a message edit model as one WCF message contract. It is a flat
 * set of body members covering the message and its signing data, template and type choices,
 * recipients, attachments, a paged company-document listing, dossier and contract-notice
 * identifiers, a timestamp balance, and document classification lists. Every property only reads
 * or writes its own backing field, with no checks, defaults or conversions, so the client receives
 * exactly what the service assigned. None of the members sets an Order, so WCF writes them in
 * alphabetical order of property name. Many flags are Nullable<bool>, where null is a state of its
 * own, distinct from false.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using MSclr = Fenlalio.CommonLibrary;
    using MSsoa = Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// WCF builds the message from the body members declared here, also for subclasses such as
    /// InitMessageEditModelResponseMessage that add none. Only members marked
    /// MessageBodyMemberAttribute go on the wire, and each element takes its property name, so
    /// renaming a property changes the contract clients see.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitMessageEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _signatureType;
        
        /// <summary>
        /// Three states: null when no outcome was set, otherwise true or false. Reading .Value
        /// while it is null throws InvalidOperationException, so test HasValue or compare with
        /// true.
        /// </summary>
        private System.Nullable<bool> _messageSignedSuccessfully;
        
        /// <summary>
        /// The setter keeps the reference it is given, not a copy, so edits made to that
        /// MessageDataContract after assignment still show in this reply until it is written out.
        /// </summary>
        private MessageDataContract _message;
        
        private string _messageUniqueIdentifier;
        
        private string _sentByCompany;
        
        private string _prevModelKey;
        
        private string _modelKeyChildNodeIdToGetPPI;
        
        private string _sentByUser;
        
        private string _prevCtxLbl;
        
        private string _prevCtxUrl;
        
        /// <summary>
        /// SerializedMessage, its hash and the two file names below are independent strings;
        /// nothing here computes the hash or checks it against the message text.
        /// </summary>
        private string _serializedMessage;
        
        private string _serializedMessageHash;
        
        private string _serializedMessageFilename;
        
        private string _serializedMessageSignatureFilename;
        
        private string _serializedObjectSignatureContent;
        
        private System.Nullable<bool> _isSaved;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<MessageTemplateDataContract> _messageTemplates;
        
        /// <summary>
        /// Holds a bare long, not a reference into MessageTemplates. Nothing here checks that it
        /// matches a listed template, and it may be null.
        /// </summary>
        private System.Nullable<long> _selectedMessageTemplate;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<MessageTypeDataContract> _messageTypes;
        
        /// <summary>
        /// Arrays are reference types, so the setter keeps the caller's array itself; any bytes
        /// changed in it after assignment are what gets sent.
        /// </summary>
        private byte[] _oCSPRequest;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateDataContract _businessCertificate;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<MessageRecipientDataContract> _receivers;
        
        /// <summary>
        /// CanSend and CanSignAndSend are set independently; either may be true, false or null
        /// regardless of the other.
        /// </summary>
        private System.Nullable<bool> _canSend;
        
        private System.Nullable<bool> _canSignAndSend;
        
        private string _storageType;
        
        /// <summary>
        /// Holds one string despite the plural name. Any separator format belongs to the code that
        /// builds or reads it, because nothing here splits it.
        /// </summary>
        private string _documentIds;
        
        private System.Nullable<bool> _saveToCompanyDocs;
        
        /// <summary>
        /// Like DocumentIds, this holds a single string. CustomOwnerCodes and CustomOwnerTypes are
        /// not paired or length-checked against each other here.
        /// </summary>
        private string _customOwnerCodes;
        
        private string _customOwnerTypes;
        
        /// <summary>
        /// Has the same element type as CompanyDocuments but is a separate field, so the two lists
        /// are filled and read independently.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _messageAttachments;
        
        private string _catalogName;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _companyDocuments;
        
        /// <summary>
        /// Holds long values rather than documents; nothing here checks them against the entries in
        /// CompanyDocuments.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _addDocumentsFileSelection;
        
        /// <summary>
        /// Start index, end index and page number are separate nullable ints. The setters do no
        /// arithmetic, so a page number is not derived from the indexes, and 0 is distinct from
        /// null.
        /// </summary>
        private System.Nullable<int> _companyDocumentsStartIndex;
        
        private System.Nullable<int> _companyDocumentsEndIndex;
        
        private System.Nullable<int> _companyDocumentsPageNumber;
        
        private string _companyDocumentsInputText;
        
        private string _opportunityDossierUniqueIdentifier;
        
        private string _buyerDossierUniqueIdentifier;
        
        private string _contractNoticeUniqueIdentifier;
        
        private System.Nullable<bool> _createContractNoticePublicMessage;
        
        private System.Nullable<bool> _createPublicMessage;
        
        private System.Nullable<bool> _buyerSide;
        
        private System.Nullable<bool> _checkTimestampBalance;
        
        private string _timestampBalanceMessage;
        
        private string _providerName;
        
        /// <summary>
        /// Kept apart from the filtered list below; neither list is computed from the other, so
        /// each holds whatever the sender assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocClassificationEntryDataContract> _docClassificationEntries;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocClassificationEntryDataContract> _filteredDocClassificationEntries;
        
        private string _selectedDocClassificationDesc;
        
        private string _selectedDocClassificationUI;
        
        private string _searchDocClassifDesc;
        
        /// <summary>
        /// A nullable flag that sits beside the QuestionsType list; neither is filled from the
        /// other.
        /// </summary>
        private System.Nullable<bool> _addQuestionsSelected;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StringValuePairDataContract> _questionsType;
        
        private string _importFileID;
        
        /// <summary>
        /// NonSerializedAttribute keeps this field out of formatter-based serialization. Its data
        /// is reached only through the ExtensionData property, by serializers that use
        /// IExtensibleDataObject.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// With no Order set, WCF places body members alphabetically, so this one falls between
        /// SerializedObjectSignatureContent and StorageType, and a rename would move it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SignatureType
        {
            get
            {
                return this._signatureType;
            }
            set
            {
                this._signatureType = value;
            }
        }
        
        /// <summary>
        /// Renaming this property renames its element, so clients bound to
        /// MessageSignedSuccessfully would stop seeing the value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> MessageSignedSuccessfully
        {
            get
            {
                return this._messageSignedSuccessfully;
            }
            set
            {
                this._messageSignedSuccessfully = value;
            }
        }
        
        /// <summary>
        /// Written ahead of MessageAttachments and the other Message-prefixed members, because a
        /// name that is a prefix of another sorts first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public MessageDataContract Message
        {
            get
            {
                return this._message;
            }
            set
            {
                this._message = value;
            }
        }
        
        /// <summary>
        /// A string identifier stored as given; neither the getter nor the setter checks its
        /// format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string MessageUniqueIdentifier
        {
            get
            {
                return this._messageUniqueIdentifier;
            }
            set
            {
                this._messageUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// SentByCompany and SentByUser are separate members, with no link checked between them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SentByCompany
        {
            get
            {
                return this._sentByCompany;
            }
            set
            {
                this._sentByCompany = value;
            }
        }
        
        /// <summary>
        /// PrevModelKey, PrevCtxLbl and PrevCtxUrl are plain strings passed through unchanged;
        /// nothing here combines them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PrevModelKey
        {
            get
            {
                return this._prevModelKey;
            }
            set
            {
                this._prevModelKey = value;
            }
        }
        
        /// <summary>
        /// The name ModelKeyChildNodeIdToGetPPI is also the element name, so it must match exactly
        /// on both ends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ModelKeyChildNodeIdToGetPPI
        {
            get
            {
                return this._modelKeyChildNodeIdToGetPPI;
            }
            set
            {
                this._modelKeyChildNodeIdToGetPPI = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SentByUser
        {
            get
            {
                return this._sentByUser;
            }
            set
            {
                this._sentByUser = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PrevCtxLbl
        {
            get
            {
                return this._prevCtxLbl;
            }
            set
            {
                this._prevCtxLbl = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PrevCtxUrl
        {
            get
            {
                return this._prevCtxUrl;
            }
            set
            {
                this._prevCtxUrl = value;
            }
        }
        
        /// <summary>
        /// The serialized text travels as an ordinary string body part and is held whole in this
        /// object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SerializedMessage
        {
            get
            {
                return this._serializedMessage;
            }
            set
            {
                this._serializedMessage = value;
            }
        }
        
        /// <summary>
        /// The hash string is stored as supplied; comparing it with SerializedMessage is left to
        /// whatever reads the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SerializedMessageHash
        {
            get
            {
                return this._serializedMessageHash;
            }
            set
            {
                this._serializedMessageHash = value;
            }
        }
        
        /// <summary>
        /// File names are only strings here; nothing opens, creates or checks a file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SerializedMessageFilename
        {
            get
            {
                return this._serializedMessageFilename;
            }
            set
            {
                this._serializedMessageFilename = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SerializedMessageSignatureFilename
        {
            get
            {
                return this._serializedMessageSignatureFilename;
            }
            set
            {
                this._serializedMessageSignatureFilename = value;
            }
        }
        
        /// <summary>
        /// Signature content as text, kept apart from SerializedMessageSignatureFilename; either
        /// may be set without the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SerializedObjectSignatureContent
        {
            get
            {
                return this._serializedObjectSignatureContent;
            }
            set
            {
                this._serializedObjectSignatureContent = value;
            }
        }
        
        /// <summary>
        /// Readers must handle null as well as true and false, because the property exposes the
        /// nullable field unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsSaved
        {
            get
            {
                return this._isSaved;
            }
            set
            {
                this._isSaved = value;
            }
        }
        
        /// <summary>
        /// The list wrapper is assigned by reference, and for a reader null and an empty list are
        /// different states.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<MessageTemplateDataContract> MessageTemplates
        {
            get
            {
                return this._messageTemplates;
            }
            set
            {
                this._messageTemplates = value;
            }
        }
        
        /// <summary>
        /// A nullable long body element; null is distinct from 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> SelectedMessageTemplate
        {
            get
            {
                return this._selectedMessageTemplate;
            }
            set
            {
                this._selectedMessageTemplate = value;
            }
        }
        
        /// <summary>
        /// The types list is sent alongside MessageTemplates, with no cross-check between them
        /// here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<MessageTypeDataContract> MessageTypes
        {
            get
            {
                return this._messageTypes;
            }
            set
            {
                this._messageTypes = value;
            }
        }
        
        /// <summary>
        /// Sorts before OpportunityDossierUniqueIdentifier in the body, because C precedes p. The
        /// array is written as base64 text, and null is allowed.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public byte[] OCSPRequest
        {
            get
            {
                return this._oCSPRequest;
            }
            set
            {
                this._oCSPRequest = value;
            }
        }
        
        /// <summary>
        /// A single certificate object held by reference; it may be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateDataContract BusinessCertificate
        {
            get
            {
                return this._businessCertificate;
            }
            set
            {
                this._businessCertificate = value;
            }
        }
        
        /// <summary>
        /// The recipients list is held by reference with no count check here, so an empty or null
        /// list passes straight through.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<MessageRecipientDataContract> Receivers
        {
            get
            {
                return this._receivers;
            }
            set
            {
                this._receivers = value;
            }
        }
        
        /// <summary>
        /// CanSend comes before CanSignAndSend in the body, because e sorts before i.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CanSend
        {
            get
            {
                return this._canSend;
            }
            set
            {
                this._canSend = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CanSignAndSend
        {
            get
            {
                return this._canSignAndSend;
            }
            set
            {
                this._canSignAndSend = value;
            }
        }
        
        /// <summary>
        /// StorageType is a string rather than an enum, so any value, including null, reaches the
        /// client unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string StorageType
        {
            get
            {
                return this._storageType;
            }
            set
            {
                this._storageType = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentIds
        {
            get
            {
                return this._documentIds;
            }
            set
            {
                this._documentIds = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SaveToCompanyDocs
        {
            get
            {
                return this._saveToCompanyDocs;
            }
            set
            {
                this._saveToCompanyDocs = value;
            }
        }
        
        /// <summary>
        /// The owner codes and owner types strings each stand alone; setting one leaves the other
        /// as it was.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CustomOwnerCodes
        {
            get
            {
                return this._customOwnerCodes;
            }
            set
            {
                this._customOwnerCodes = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CustomOwnerTypes
        {
            get
            {
                return this._customOwnerTypes;
            }
            set
            {
                this._customOwnerTypes = value;
            }
        }
        
        /// <summary>
        /// Assigning this replaces the whole list reference rather than merging items into the old
        /// list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> MessageAttachments
        {
            get
            {
                return this._messageAttachments;
            }
            set
            {
                this._messageAttachments = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CatalogName
        {
            get
            {
                return this._catalogName;
            }
            set
            {
                this._catalogName = value;
            }
        }
        
        /// <summary>
        /// CompanyDocuments comes before CompanyDocumentsEndIndex and the other
        /// CompanyDocuments-prefixed members, because a prefix sorts first. Its contents are not
        /// trimmed to the start and end indexes by this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> CompanyDocuments
        {
            get
            {
                return this._companyDocuments;
            }
            set
            {
                this._companyDocuments = value;
            }
        }
        
        /// <summary>
        /// The selection list is held by reference, and duplicates are not removed here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> AddDocumentsFileSelection
        {
            get
            {
                return this._addDocumentsFileSelection;
            }
            set
            {
                this._addDocumentsFileSelection = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CompanyDocumentsStartIndex
        {
            get
            {
                return this._companyDocumentsStartIndex;
            }
            set
            {
                this._companyDocumentsStartIndex = value;
            }
        }
        
        /// <summary>
        /// The end index is independent of the start index; no check here keeps it at or above the
        /// start.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CompanyDocumentsEndIndex
        {
            get
            {
                return this._companyDocumentsEndIndex;
            }
            set
            {
                this._companyDocumentsEndIndex = value;
            }
        }
        
        /// <summary>
        /// The page number is stored as given, not computed from the indexes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CompanyDocumentsPageNumber
        {
            get
            {
                return this._companyDocumentsPageNumber;
            }
            set
            {
                this._companyDocumentsPageNumber = value;
            }
        }
        
        /// <summary>
        /// Free input text; an empty string and null are both possible and are distinct.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyDocumentsInputText
        {
            get
            {
                return this._companyDocumentsInputText;
            }
            set
            {
                this._companyDocumentsInputText = value;
            }
        }
        
        /// <summary>
        /// The opportunity dossier, buyer dossier and contract notice identifiers are independent
        /// strings, and any of them may be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OpportunityDossierUniqueIdentifier
        {
            get
            {
                return this._opportunityDossierUniqueIdentifier;
            }
            set
            {
                this._opportunityDossierUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerDossierUniqueIdentifier
        {
            get
            {
                return this._buyerDossierUniqueIdentifier;
            }
            set
            {
                this._buyerDossierUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractNoticeUniqueIdentifier
        {
            get
            {
                return this._contractNoticeUniqueIdentifier;
            }
            set
            {
                this._contractNoticeUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// CreateContractNoticePublicMessage sorts before CreatePublicMessage, because C comes
        /// before P at the first letter where they differ.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CreateContractNoticePublicMessage
        {
            get
            {
                return this._createContractNoticePublicMessage;
            }
            set
            {
                this._createContractNoticePublicMessage = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CreatePublicMessage
        {
            get
            {
                return this._createPublicMessage;
            }
            set
            {
                this._createPublicMessage = value;
            }
        }
        
        /// <summary>
        /// BuyerSide follows BuyerDossierUniqueIdentifier in body order, because D sorts before S.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> BuyerSide
        {
            get
            {
                return this._buyerSide;
            }
            set
            {
                this._buyerSide = value;
            }
        }
        
        /// <summary>
        /// The flag and TimestampBalanceMessage are separate members; setting CheckTimestampBalance
        /// leaves the message text as it was.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CheckTimestampBalance
        {
            get
            {
                return this._checkTimestampBalance;
            }
            set
            {
                this._checkTimestampBalance = value;
            }
        }
        
        /// <summary>
        /// The field has no initializer, so a reply that never assigns this sends null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string TimestampBalanceMessage
        {
            get
            {
                return this._timestampBalanceMessage;
            }
            set
            {
                this._timestampBalanceMessage = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProviderName
        {
            get
            {
                return this._providerName;
            }
            set
            {
                this._providerName = value;
            }
        }
        
        /// <summary>
        /// The full classification list sorts before DocumentIds, because C precedes u at the
        /// fourth letter.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocClassificationEntryDataContract> DocClassificationEntries
        {
            get
            {
                return this._docClassificationEntries;
            }
            set
            {
                this._docClassificationEntries = value;
            }
        }
        
        /// <summary>
        /// The filtered list is set independently of DocClassificationEntries; nothing here derives
        /// one from the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocClassificationEntryDataContract> FilteredDocClassificationEntries
        {
            get
            {
                return this._filteredDocClassificationEntries;
            }
            set
            {
                this._filteredDocClassificationEntries = value;
            }
        }
        
        /// <summary>
        /// SelectedDocClassificationDesc and SelectedDocClassificationUI are separate strings, with
        /// no check that they name the same entry.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedDocClassificationDesc
        {
            get
            {
                return this._selectedDocClassificationDesc;
            }
            set
            {
                this._selectedDocClassificationDesc = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedDocClassificationUI
        {
            get
            {
                return this._selectedDocClassificationUI;
            }
            set
            {
                this._selectedDocClassificationUI = value;
            }
        }
        
        /// <summary>
        /// The search text is a plain string; setting it does not filter
        /// FilteredDocClassificationEntries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SearchDocClassifDesc
        {
            get
            {
                return this._searchDocClassifDesc;
            }
            set
            {
                this._searchDocClassifDesc = value;
            }
        }
        
        /// <summary>
        /// Sorts second in the body, right after AddDocumentsFileSelection, because D precedes Q.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> AddQuestionsSelected
        {
            get
            {
                return this._addQuestionsSelected;
            }
            set
            {
                this._addQuestionsSelected = value;
            }
        }
        
        /// <summary>
        /// A list of string-value pairs held by reference; keys are not checked for duplicates
        /// here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StringValuePairDataContract> QuestionsType
        {
            get
            {
                return this._questionsType;
            }
            set
            {
                this._questionsType = value;
            }
        }
        
        /// <summary>
        /// ImportFileID sorts before IsSaved, because m precedes s.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ImportFileID
        {
            get
            {
                return this._importFileID;
            }
            set
            {
                this._importFileID = value;
            }
        }
        
        /// <summary>
        /// This property has no MessageBodyMemberAttribute, so WCF does not write it as a body
        /// part. It only fulfils IExtensibleDataObject, where DataContractSerializer keeps elements
        /// it cannot map so they survive a round trip.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
