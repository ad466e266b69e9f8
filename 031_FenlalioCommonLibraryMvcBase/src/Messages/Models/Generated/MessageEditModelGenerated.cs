/*
 * Defines an abstract, serializable edit model that inherits MVCInstanceModelBase and keeps its
 * state as a tree of typed value nodes. The constructor stores two nullable start-up choices,
 * names the node, creates every value node and registers each with AddChildNode, and attaches a
 * MessageEditModelValidator last. IsDirty combines the base flag with each node's own IsDirty, so
 * it relies on the constructor having filled every node field. InitAction and CurrentPerspective
 * are plain nullable enums outside the node tree that fall back to Create and Default when unset.
 * FillRequiredModelAttributes marks two parts of the Message node's value as required once that
 * node holds a value. Compiler warnings are switched off for the whole file and switched back on
 * at its end.
 */
#pragma warning disable
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    
    /// <summary>
    /// SerializableAttribute is not inherited, so each concrete subclass of this abstract class
    /// needs its own marking to pass serializers that check for it.
    /// </summary>
    [Serializable()]
    public abstract class MessageEditModelGenerated : MVCInstanceModelBase
    {
        // Begin Field: InitAction
        private MessageEditInitActionEnum? _initAction;

        /// <summary>
        /// Not a value node: it is never added as a child, and IsDirty does not look at it. The
        /// nullable backing field lets "never set" be told apart from every real enum value.
        /// </summary>
        public MessageEditInitActionEnum InitAction
        {
            // The first read with no value writes Create into the field. Later reads return that
            // stored value. For example, when the constructor receives null, the first get stores
            // Create and returns it, and every get after that returns Create until the setter
            // changes it.
            get
            {
            // HasValue is false only when the constructor was given null and no set has happened
            // since.
            if(!_initAction.HasValue)
                _initAction = MessageEditInitActionEnum.Create;
                return _initAction.Value;
            }
            // The setter takes a non-nullable value, so once it has run the field can never return
            // to the unset state through this property.
            set
            {
                _initAction = value;
            }
        }
        // End Field: InitAction
        

        // Begin Field: CurrentPerspective
        private MessageEditPerspectiveEnum? _enumCurrentPerspective = default(MessageEditPerspectiveEnum?);

        /// <summary>
        /// Unlike InitAction, this fallback is not written back. With a null field, every read
        /// returns Default while _enumCurrentPerspective itself stays null.
        /// </summary>
        public MessageEditPerspectiveEnum CurrentPerspective
        {
            // A null field can only come from the constructor's initPerspective argument, because
            // the setter below accepts only non-nullable values.
            get
            {
                if(!_enumCurrentPerspective.HasValue)
                    return MessageEditPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            // After any set, the Default fallback no longer applies, since the field is non-null
            // from then on. IsDirty does not include this property, so changing it does not make
            // the model dirty.
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        // End Field: CurrentPerspective
        

        // Begin Field: availableScreenCodes
        private List<string> availableScreenCodes;
        // End Field: availableScreenCodes
        

        // Begin Field: SignatureType
        private StringValueNode _signatureType;

        /// <summary>
        /// Every node property from here down is virtual with a protected setter. A subclass can
        /// override the getter or swap the node. The setter only stores the field and does not call
        /// AddChildNode, so a replacement is not registered as a child the way the constructor
        /// registers the original.
        /// </summary>
        public virtual StringValueNode SignatureType
        {
            get
            {
                return _signatureType;
            }
            // Storing null here would make IsDirty throw a NullReferenceException, because IsDirty
            // dereferences every node field without a null check.
            protected set
            {
                _signatureType = value;
            }
        }
        // End Field: SignatureType
        

        // Begin Field: MessageSignedSuccessfully
        private BooleanValueNode _messageSignedSuccessfully;

        /// <summary>
        /// A BooleanValueNode created fresh in the constructor. A new model reports whatever
        /// initial state that class gives it until something sets a value.
        /// </summary>
        public virtual BooleanValueNode MessageSignedSuccessfully
        {
            get
            {
                return _messageSignedSuccessfully;
            }
            protected set
            {
                _messageSignedSuccessfully = value;
            }
        }
        // End Field: MessageSignedSuccessfully
        

        // Begin Field: Message
        private MessageModelValueNode _message;

        /// <summary>
        /// The only node whose contents this class inspects. FillRequiredModelAttributes checks its
        /// HasValue before touching Value.ObjectReference and Value.Subject, so replacing or
        /// emptying this node changes whether those sub-nodes get marked required.
        /// </summary>
        public virtual MessageModelValueNode Message
        {
            get
            {
                return _message;
            }
            // A replacement assigned here is the node that FillRequiredModelAttributes reads on
            // its next call. It is not attached through AddChildNode.
            protected set
            {
                _message = value;
            }
        }
        // End Field: Message
        

        // Begin Field: MessageUniqueIdentifier
        private StringValueNode _messageUniqueIdentifier;

        /// <summary>
        /// One of many independent StringValueNodes. No property in this class derives its value
        /// from another, so each must be filled on its own.
        /// </summary>
        public virtual StringValueNode MessageUniqueIdentifier
        {
            get
            {
                return _messageUniqueIdentifier;
            }
            protected set
            {
                _messageUniqueIdentifier = value;
            }
        }
        // End Field: MessageUniqueIdentifier
        

        // Begin Field: SentByCompany
        private StringValueNode _sentByCompany;

        public virtual StringValueNode SentByCompany
        {
            get
            {
                return _sentByCompany;
            }
            protected set
            {
                _sentByCompany = value;
            }
        }
        // End Field: SentByCompany
        

        // Begin Field: PrevModelKey
        private StringValueNode _prevModelKey;

        /// <summary>
        /// A string node like its neighbours. It is created with no link to any other model, and
        /// this class never resolves it.
        /// </summary>
        public virtual StringValueNode PrevModelKey
        {
            get
            {
                return _prevModelKey;
            }
            protected set
            {
                _prevModelKey = value;
            }
        }
        // End Field: PrevModelKey
        

        // Begin Field: ModelKeyChildNodeIdToGetPPI
        private StringValueNode _modelKeyChildNodeIdToGetPPI;

        public virtual StringValueNode ModelKeyChildNodeIdToGetPPI
        {
            get
            {
                return _modelKeyChildNodeIdToGetPPI;
            }
            protected set
            {
                _modelKeyChildNodeIdToGetPPI = value;
            }
        }
        // End Field: ModelKeyChildNodeIdToGetPPI
        

        // Begin Field: SentByUser
        private StringValueNode _sentByUser;

        public virtual StringValueNode SentByUser
        {
            get
            {
                return _sentByUser;
            }
            protected set
            {
                _sentByUser = value;
            }
        }
        // End Field: SentByUser
        

        // Begin Field: PrevCtxLbl
        private StringValueNode _prevCtxLbl;

        public virtual StringValueNode PrevCtxLbl
        {
            get
            {
                return _prevCtxLbl;
            }
            protected set
            {
                _prevCtxLbl = value;
            }
        }
        // End Field: PrevCtxLbl
        

        // Begin Field: PrevCtxUrl
        private StringValueNode _prevCtxUrl;

        /// <summary>
        /// Each of these context strings is a separate child node. Setting one leaves the others as
        /// they were.
        /// </summary>
        public virtual StringValueNode PrevCtxUrl
        {
            get
            {
                return _prevCtxUrl;
            }
            protected set
            {
                _prevCtxUrl = value;
            }
        }
        // End Field: PrevCtxUrl
        

        // Begin Field: SerializedMessage
        private StringValueNode _serializedMessage;

        /// <summary>
        /// SerializedMessage, its hash, filename, signature filename and signature content are five
        /// separate StringValueNodes. Nothing in this class keeps them consistent with each other
        /// or with Message, so any such link is maintained outside the class.
        /// </summary>
        public virtual StringValueNode SerializedMessage
        {
            get
            {
                return _serializedMessage;
            }
            protected set
            {
                _serializedMessage = value;
            }
        }
        // End Field: SerializedMessage
        

        // Begin Field: SerializedMessageHash
        private StringValueNode _serializedMessageHash;

        /// <summary>
        /// The class computes no hash itself. This node holds whatever string was assigned to it,
        /// independent of the current SerializedMessage value.
        /// </summary>
        public virtual StringValueNode SerializedMessageHash
        {
            get
            {
                return _serializedMessageHash;
            }
            protected set
            {
                _serializedMessageHash = value;
            }
        }
        // End Field: SerializedMessageHash
        

        // Begin Field: SerializedMessageFilename
        private StringValueNode _serializedMessageFilename;

        public virtual StringValueNode SerializedMessageFilename
        {
            get
            {
                return _serializedMessageFilename;
            }
            protected set
            {
                _serializedMessageFilename = value;
            }
        }
        // End Field: SerializedMessageFilename
        

        // Begin Field: SerializedMessageSignatureFilename
        private StringValueNode _serializedMessageSignatureFilename;

        public virtual StringValueNode SerializedMessageSignatureFilename
        {
            get
            {
                return _serializedMessageSignatureFilename;
            }
            protected set
            {
                _serializedMessageSignatureFilename = value;
            }
        }
        // End Field: SerializedMessageSignatureFilename
        

        // Begin Field: SerializedObjectSignatureContent
        private StringValueNode _serializedObjectSignatureContent;

        /// <summary>
        /// The last of the five serialized-message strings. All five are created and checked in
        /// IsDirty one after another, in the same order.
        /// </summary>
        public virtual StringValueNode SerializedObjectSignatureContent
        {
            get
            {
                return _serializedObjectSignatureContent;
            }
            protected set
            {
                _serializedObjectSignatureContent = value;
            }
        }
        // End Field: SerializedObjectSignatureContent
        

        // Begin Field: IsSaved
        private BooleanValueNode _isSaved;

        /// <summary>
        /// A BooleanValueNode that takes part in IsDirty like every other node. Its own dirty state
        /// is one of the inputs that can make the whole model report dirty.
        /// </summary>
        public virtual BooleanValueNode IsSaved
        {
            get
            {
                return _isSaved;
            }
            protected set
            {
                _isSaved = value;
            }
        }
        // End Field: IsSaved
        

        // Begin Field: MessageTemplates
        private MessageTemplateModelValueNodeCollectionValueNode _messageTemplates;

        /// <summary>
        /// A collection node whose entries are message template models. SelectedMessageTemplate
        /// below is a separate Int64ValueNode, and no code here checks that its number matches
        /// anything in this collection.
        /// </summary>
        public virtual MessageTemplateModelValueNodeCollectionValueNode MessageTemplates
        {
            get
            {
                return _messageTemplates;
            }
            protected set
            {
                _messageTemplates = value;
            }
        }
        // End Field: MessageTemplates
        

        // Begin Field: SelectedMessageTemplate
        private Int64ValueNode _selectedMessageTemplate;

        /// <summary>
        /// An Int64ValueNode rather than a reference into MessageTemplates. Changing the collection
        /// does not update it, and the reverse does not happen either.
        /// </summary>
        public virtual Int64ValueNode SelectedMessageTemplate
        {
            get
            {
                return _selectedMessageTemplate;
            }
            protected set
            {
                _selectedMessageTemplate = value;
            }
        }
        // End Field: SelectedMessageTemplate
        

        // Begin Field: MessageTypes
        private MessageTypeValueNodeCollection _messageTypes;

        /// <summary>
        /// Its type is a ValueNodeCollection rather than a ModelValueNodeCollectionValueNode like
        /// the other collections. It is still created, registered and checked for IsDirty in the
        /// same way.
        /// </summary>
        public virtual MessageTypeValueNodeCollection MessageTypes
        {
            get
            {
                return _messageTypes;
            }
            protected set
            {
                _messageTypes = value;
            }
        }
        // End Field: MessageTypes
        

        // Begin Field: OCSPRequest
        private BinaryValueNode _oCSPRequest;

        /// <summary>
        /// The only BinaryValueNode in the model. It holds raw bytes, whereas the
        /// serialized-message data above is kept in string nodes.
        /// </summary>
        public virtual BinaryValueNode OCSPRequest
        {
            get
            {
                return _oCSPRequest;
            }
            protected set
            {
                _oCSPRequest = value;
            }
        }
        // End Field: OCSPRequest
        

        // Begin Field: BusinessCertificate
        private BusinessCertificateModelValueNode _businessCertificate;

        /// <summary>
        /// The node type comes from the Certificatekb models namespace imported above. Its internal
        /// IsDirty decides whether changes inside the certificate model count toward this model's
        /// IsDirty.
        /// </summary>
        public virtual BusinessCertificateModelValueNode BusinessCertificate
        {
            get
            {
                return _businessCertificate;
            }
            protected set
            {
                _businessCertificate = value;
            }
        }
        // End Field: BusinessCertificate
        

        // Begin Field: Receivers
        private MessageRecipientModelValueNodeCollectionValueNode _receivers;

        /// <summary>
        /// A collection of recipient model nodes. Dirty changes inside it surface through its own
        /// IsDirty, which the model's IsDirty consults.
        /// </summary>
        public virtual MessageRecipientModelValueNodeCollectionValueNode Receivers
        {
            get
            {
                return _receivers;
            }
            protected set
            {
                _receivers = value;
            }
        }
        // End Field: Receivers
        

        // Begin Field: CanSend
        private BooleanValueNode _canSend;

        /// <summary>
        /// CanSend and CanSignAndSend are two separate flags. Neither is derived from the other
        /// here, so each must be set on its own.
        /// </summary>
        public virtual BooleanValueNode CanSend
        {
            get
            {
                return _canSend;
            }
            protected set
            {
                _canSend = value;
            }
        }
        // End Field: CanSend
        

        // Begin Field: CanSignAndSend
        private BooleanValueNode _canSignAndSend;

        public virtual BooleanValueNode CanSignAndSend
        {
            get
            {
                return _canSignAndSend;
            }
            protected set
            {
                _canSignAndSend = value;
            }
        }
        // End Field: CanSignAndSend
        

        // Begin Field: StorageType
        private StringValueNode _storageType;

        /// <summary>
        /// A plain string node. No set of allowed values is enforced in this class.
        /// </summary>
        public virtual StringValueNode StorageType
        {
            get
            {
                return _storageType;
            }
            protected set
            {
                _storageType = value;
            }
        }
        // End Field: StorageType
        

        // Begin Field: DocumentIds
        private StringValueNode _documentIds;

        /// <summary>
        /// Held as one StringValueNode, whereas AddDocumentsFileSelection further down is an
        /// Int64ValueNodeCollection. The two are not connected by any code here.
        /// </summary>
        public virtual StringValueNode DocumentIds
        {
            get
            {
                return _documentIds;
            }
            protected set
            {
                _documentIds = value;
            }
        }
        // End Field: DocumentIds
        

        // Begin Field: SaveToCompanyDocs
        private BooleanValueNode _saveToCompanyDocs;

        public virtual BooleanValueNode SaveToCompanyDocs
        {
            get
            {
                return _saveToCompanyDocs;
            }
            protected set
            {
                _saveToCompanyDocs = value;
            }
        }
        // End Field: SaveToCompanyDocs
        

        // Begin Field: CustomOwnerCodes
        private StringValueNode _customOwnerCodes;

        /// <summary>
        /// CustomOwnerCodes and CustomOwnerTypes are two separate string nodes. This class does not
        /// require that they line up with each other in any way.
        /// </summary>
        public virtual StringValueNode CustomOwnerCodes
        {
            get
            {
                return _customOwnerCodes;
            }
            protected set
            {
                _customOwnerCodes = value;
            }
        }
        // End Field: CustomOwnerCodes
        

        // Begin Field: CustomOwnerTypes
        private StringValueNode _customOwnerTypes;

        public virtual StringValueNode CustomOwnerTypes
        {
            get
            {
                return _customOwnerTypes;
            }
            protected set
            {
                _customOwnerTypes = value;
            }
        }
        // End Field: CustomOwnerTypes
        

        // Begin Field: MessageAttachments
        private DocumentModelValueNodeCollectionValueNode _messageAttachments;

        /// <summary>
        /// MessageAttachments and CompanyDocuments share the
        /// DocumentModelValueNodeCollectionValueNode type but are distinct instances. Adding a
        /// document to one does not add it to the other.
        /// </summary>
        public virtual DocumentModelValueNodeCollectionValueNode MessageAttachments
        {
            get
            {
                return _messageAttachments;
            }
            protected set
            {
                _messageAttachments = value;
            }
        }
        // End Field: MessageAttachments
        

        // Begin Field: CatalogName
        private StringValueNode _catalogName;

        public virtual StringValueNode CatalogName
        {
            get
            {
                return _catalogName;
            }
            protected set
            {
                _catalogName = value;
            }
        }
        // End Field: CatalogName
        

        // Begin Field: CompanyDocuments
        private DocumentModelValueNodeCollectionValueNode _companyDocuments;

        /// <summary>
        /// A second instance of the same collection type as MessageAttachments, created and
        /// registered separately in the constructor.
        /// </summary>
        public virtual DocumentModelValueNodeCollectionValueNode CompanyDocuments
        {
            get
            {
                return _companyDocuments;
            }
            protected set
            {
                _companyDocuments = value;
            }
        }
        // End Field: CompanyDocuments
        

        // Begin Field: AddDocumentsFileSelection
        private Int64ValueNodeCollection _addDocumentsFileSelection;

        /// <summary>
        /// A collection of Int64 value nodes. It is separate from both document collections, and no
        /// code here resolves its numbers against them.
        /// </summary>
        public virtual Int64ValueNodeCollection AddDocumentsFileSelection
        {
            get
            {
                return _addDocumentsFileSelection;
            }
            protected set
            {
                _addDocumentsFileSelection = value;
            }
        }
        // End Field: AddDocumentsFileSelection
        

        // Begin Field: CompanyDocumentsStartIndex
        private Int32ValueNode _companyDocumentsStartIndex;

        /// <summary>
        /// CompanyDocumentsStartIndex, CompanyDocumentsEndIndex and CompanyDocumentsPageNumber are
        /// three separate Int32ValueNodes. No relation among them is enforced here: setting the
        /// page number does not recompute either index.
        /// </summary>
        public virtual Int32ValueNode CompanyDocumentsStartIndex
        {
            get
            {
                return _companyDocumentsStartIndex;
            }
            protected set
            {
                _companyDocumentsStartIndex = value;
            }
        }
        // End Field: CompanyDocumentsStartIndex
        

        // Begin Field: CompanyDocumentsEndIndex
        private Int32ValueNode _companyDocumentsEndIndex;

        public virtual Int32ValueNode CompanyDocumentsEndIndex
        {
            get
            {
                return _companyDocumentsEndIndex;
            }
            protected set
            {
                _companyDocumentsEndIndex = value;
            }
        }
        // End Field: CompanyDocumentsEndIndex
        

        // Begin Field: CompanyDocumentsPageNumber
        private Int32ValueNode _companyDocumentsPageNumber;

        public virtual Int32ValueNode CompanyDocumentsPageNumber
        {
            get
            {
                return _companyDocumentsPageNumber;
            }
            protected set
            {
                _companyDocumentsPageNumber = value;
            }
        }
        // End Field: CompanyDocumentsPageNumber
        

        // Begin Field: CompanyDocumentsInputText
        private StringValueNode _companyDocumentsInputText;

        /// <summary>
        /// A string node next to the company-document indexes. Nothing in this class filters
        /// CompanyDocuments by its value.
        /// </summary>
        public virtual StringValueNode CompanyDocumentsInputText
        {
            get
            {
                return _companyDocumentsInputText;
            }
            protected set
            {
                _companyDocumentsInputText = value;
            }
        }
        // End Field: CompanyDocumentsInputText
        

        // Begin Field: OpportunityDossierUniqueIdentifier
        private StringValueNode _opportunityDossierUniqueIdentifier;

        public virtual StringValueNode OpportunityDossierUniqueIdentifier
        {
            get
            {
                return _opportunityDossierUniqueIdentifier;
            }
            protected set
            {
                _opportunityDossierUniqueIdentifier = value;
            }
        }
        // End Field: OpportunityDossierUniqueIdentifier
        

        // Begin Field: BuyerDossierUniqueIdentifier
        private StringValueNode _buyerDossierUniqueIdentifier;

        public virtual StringValueNode BuyerDossierUniqueIdentifier
        {
            get
            {
                return _buyerDossierUniqueIdentifier;
            }
            protected set
            {
                _buyerDossierUniqueIdentifier = value;
            }
        }
        // End Field: BuyerDossierUniqueIdentifier
        

        // Begin Field: ContractNoticeUniqueIdentifier
        private StringValueNode _contractNoticeUniqueIdentifier;

        /// <summary>
        /// The three identifier strings above and this one are separate nodes with no shared logic
        /// in this class.
        /// </summary>
        public virtual StringValueNode ContractNoticeUniqueIdentifier
        {
            get
            {
                return _contractNoticeUniqueIdentifier;
            }
            protected set
            {
                _contractNoticeUniqueIdentifier = value;
            }
        }
        // End Field: ContractNoticeUniqueIdentifier
        

        // Begin Field: CreateContractNoticePublicMessage
        private BooleanValueNode _createContractNoticePublicMessage;

        /// <summary>
        /// CreateContractNoticePublicMessage and CreatePublicMessage are separate flags. Both can
        /// be true at once, because no code here makes them exclusive.
        /// </summary>
        public virtual BooleanValueNode CreateContractNoticePublicMessage
        {
            get
            {
                return _createContractNoticePublicMessage;
            }
            protected set
            {
                _createContractNoticePublicMessage = value;
            }
        }
        // End Field: CreateContractNoticePublicMessage
        

        // Begin Field: CreatePublicMessage
        private BooleanValueNode _createPublicMessage;

        public virtual BooleanValueNode CreatePublicMessage
        {
            get
            {
                return _createPublicMessage;
            }
            protected set
            {
                _createPublicMessage = value;
            }
        }
        // End Field: CreatePublicMessage
        

        // Begin Field: BuyerSide
        private BooleanValueNode _buyerSide;

        public virtual BooleanValueNode BuyerSide
        {
            get
            {
                return _buyerSide;
            }
            protected set
            {
                _buyerSide = value;
            }
        }
        // End Field: BuyerSide
        

        // Begin Field: CheckTimestampBalance
        private BooleanValueNode _checkTimestampBalance;

        /// <summary>
        /// A flag stored alongside TimestampBalanceMessage. This class neither checks anything nor
        /// fills the message when the flag changes.
        /// </summary>
        public virtual BooleanValueNode CheckTimestampBalance
        {
            get
            {
                return _checkTimestampBalance;
            }
            protected set
            {
                _checkTimestampBalance = value;
            }
        }
        // End Field: CheckTimestampBalance
        

        // Begin Field: TimestampBalanceMessage
        private StringValueNode _timestampBalanceMessage;

        public virtual StringValueNode TimestampBalanceMessage
        {
            get
            {
                return _timestampBalanceMessage;
            }
            protected set
            {
                _timestampBalanceMessage = value;
            }
        }
        // End Field: TimestampBalanceMessage
        

        // Begin Field: ProviderName
        private StringValueNode _providerName;

        public virtual StringValueNode ProviderName
        {
            get
            {
                return _providerName;
            }
            protected set
            {
                _providerName = value;
            }
        }
        // End Field: ProviderName
        

        // Begin Field: DocClassificationEntries
        private DocClassificationEntryModelValueNodeCollectionValueNode _docClassificationEntries;

        /// <summary>
        /// DocClassificationEntries and FilteredDocClassificationEntries are two instances of the
        /// same collection type, not one collection plus a view of it. Filling one leaves the other
        /// unchanged.
        /// </summary>
        public virtual DocClassificationEntryModelValueNodeCollectionValueNode DocClassificationEntries
        {
            get
            {
                return _docClassificationEntries;
            }
            protected set
            {
                _docClassificationEntries = value;
            }
        }
        // End Field: DocClassificationEntries
        

        // Begin Field: FilteredDocClassificationEntries
        private DocClassificationEntryModelValueNodeCollectionValueNode _filteredDocClassificationEntries;

        /// <summary>
        /// Filled independently of DocClassificationEntries. Any filtering using
        /// SearchDocClassifDesc happens outside this class.
        /// </summary>
        public virtual DocClassificationEntryModelValueNodeCollectionValueNode FilteredDocClassificationEntries
        {
            get
            {
                return _filteredDocClassificationEntries;
            }
            protected set
            {
                _filteredDocClassificationEntries = value;
            }
        }
        // End Field: FilteredDocClassificationEntries
        

        // Begin Field: SelectedDocClassificationDesc
        private StringValueNode _selectedDocClassificationDesc;

        public virtual StringValueNode SelectedDocClassificationDesc
        {
            get
            {
                return _selectedDocClassificationDesc;
            }
            protected set
            {
                _selectedDocClassificationDesc = value;
            }
        }
        // End Field: SelectedDocClassificationDesc
        

        // Begin Field: SelectedDocClassificationUI
        private StringValueNode _selectedDocClassificationUI;

        public virtual StringValueNode SelectedDocClassificationUI
        {
            get
            {
                return _selectedDocClassificationUI;
            }
            protected set
            {
                _selectedDocClassificationUI = value;
            }
        }
        // End Field: SelectedDocClassificationUI
        

        // Begin Field: SearchDocClassifDesc
        private StringValueNode _searchDocClassifDesc;

        public virtual StringValueNode SearchDocClassifDesc
        {
            get
            {
                return _searchDocClassifDesc;
            }
            protected set
            {
                _searchDocClassifDesc = value;
            }
        }
        // End Field: SearchDocClassifDesc
        

        // Begin Field: AddQuestionsSelected
        private BooleanValueNode _addQuestionsSelected;

        /// <summary>
        /// A flag stored separately from QuestionsType. Setting it does not populate or clear that
        /// collection.
        /// </summary>
        public virtual BooleanValueNode AddQuestionsSelected
        {
            get
            {
                return _addQuestionsSelected;
            }
            protected set
            {
                _addQuestionsSelected = value;
            }
        }
        // End Field: AddQuestionsSelected
        

        // Begin Field: QuestionsType
        private StringValuePairModelValueNodeCollectionValueNode _questionsType;

        /// <summary>
        /// A collection of string-value-pair models. Its entries take part in IsDirty through the
        /// collection's own IsDirty.
        /// </summary>
        public virtual StringValuePairModelValueNodeCollectionValueNode QuestionsType
        {
            get
            {
                return _questionsType;
            }
            protected set
            {
                _questionsType = value;
            }
        }
        // End Field: QuestionsType
        

        // Begin Field: ImportFileID
        private StringValueNode _importFileID;

        public virtual StringValueNode ImportFileID
        {
            get
            {
                return _importFileID;
            }
            protected set
            {
                _importFileID = value;
            }
        }
        // End Field: ImportFileID
        

        // Begin Field: SignerModelKey
        private StringValueNode _signerModelKey;

        /// <summary>
        /// The last node: it is created last in the constructor and checked last in IsDirty.
        /// </summary>
        public virtual StringValueNode SignerModelKey
        {
            get
            {
                return _signerModelKey;
            }
            protected set
            {
                _signerModelKey = value;
            }
        }
        // End Field: SignerModelKey
        

        public override bool IsDirty
        {
            // Computed on every read, with nothing cached. Its cost grows with the number of nodes
            // and with whatever work each node's IsDirty does.
            get
            {
                // Short-circuit OR: base.IsDirty runs first, and evaluation stops at the first
                // dirty node. If only SignerModelKey changed, every earlier check runs and returns
                // false before its turn. InitAction and CurrentPerspective are not in the chain. A
                // node added to the class must be added here too, or its changes will not mark the
                // model dirty.
                return base.IsDirty || 
                     _signatureType.IsDirty || 
                     _messageSignedSuccessfully.IsDirty || 
                     _message.IsDirty || 
                     _messageUniqueIdentifier.IsDirty || 
                     _sentByCompany.IsDirty || 
                     _prevModelKey.IsDirty || 
                     _modelKeyChildNodeIdToGetPPI.IsDirty || 
                     _sentByUser.IsDirty || 
                     _prevCtxLbl.IsDirty || 
                     _prevCtxUrl.IsDirty || 
                     _serializedMessage.IsDirty || 
                     _serializedMessageHash.IsDirty || 
                     _serializedMessageFilename.IsDirty || 
                     _serializedMessageSignatureFilename.IsDirty || 
                     _serializedObjectSignatureContent.IsDirty || 
                     _isSaved.IsDirty || 
                     _messageTemplates.IsDirty || 
                     _selectedMessageTemplate.IsDirty || 
                     _messageTypes.IsDirty || 
                     _oCSPRequest.IsDirty || 
                     _businessCertificate.IsDirty || 
                     _receivers.IsDirty || 
                     _canSend.IsDirty || 
                     _canSignAndSend.IsDirty || 
                     _storageType.IsDirty || 
                     _documentIds.IsDirty || 
                     _saveToCompanyDocs.IsDirty || 
                     _customOwnerCodes.IsDirty || 
                     _customOwnerTypes.IsDirty || 
                     _messageAttachments.IsDirty || 
                     _catalogName.IsDirty || 
                     _companyDocuments.IsDirty || 
                     _addDocumentsFileSelection.IsDirty || 
                     _companyDocumentsStartIndex.IsDirty || 
                     _companyDocumentsEndIndex.IsDirty || 
                     _companyDocumentsPageNumber.IsDirty || 
                     _companyDocumentsInputText.IsDirty || 
                     _opportunityDossierUniqueIdentifier.IsDirty || 
                     _buyerDossierUniqueIdentifier.IsDirty || 
                     _contractNoticeUniqueIdentifier.IsDirty || 
                     _createContractNoticePublicMessage.IsDirty || 
                     _createPublicMessage.IsDirty || 
                     _buyerSide.IsDirty || 
                     _checkTimestampBalance.IsDirty || 
                     _timestampBalanceMessage.IsDirty || 
                     _providerName.IsDirty || 
                     _docClassificationEntries.IsDirty || 
                     _filteredDocClassificationEntries.IsDirty || 
                     _selectedDocClassificationDesc.IsDirty || 
                     _selectedDocClassificationUI.IsDirty || 
                     _searchDocClassifDesc.IsDirty || 
                     _addQuestionsSelected.IsDirty || 
                     _questionsType.IsDirty || 
                     _importFileID.IsDirty || 
                     _signerModelKey.IsDirty;
            }
        }
        /// <summary>
        /// Either argument may be null. A null initAction turns into Create on the first read of
        /// InitAction, and a null initPerspective makes CurrentPerspective read as Default on every
        /// read until it is set.
        /// </summary>
        public MessageEditModelGenerated(global::System.Nullable<MessageEditInitActionEnum> initAction, global::System.Nullable<MessageEditPerspectiveEnum> initPerspective)
        {
            // Assigned to the fields directly, because the public setters take non-nullable values
            // and could not carry null.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The node identity gets the fixed name MessageEditModel and this instance as owner
            // before any child is added.
            this.NodeId = new NodeIdentifier{Name = "MessageEditModel",Owner = this};
            // Each node is assigned through its property, then passed to AddChildNode, in the same
            // order the IsDirty chain uses. Every node that IsDirty reads must be created here, or
            // reading IsDirty throws a NullReferenceException.
            SignatureType = new StringValueNode();
            this.AddChildNode(SignatureType);
            MessageSignedSuccessfully = new BooleanValueNode();
            this.AddChildNode(MessageSignedSuccessfully);
            // Message starts as a new MessageModelValueNode. Until it holds a value,
            // FillRequiredModelAttributes marks nothing.
            Message = new MessageModelValueNode();
            this.AddChildNode(Message);
            MessageUniqueIdentifier = new StringValueNode();
            this.AddChildNode(MessageUniqueIdentifier);
            SentByCompany = new StringValueNode();
            this.AddChildNode(SentByCompany);
            PrevModelKey = new StringValueNode();
            this.AddChildNode(PrevModelKey);
            ModelKeyChildNodeIdToGetPPI = new StringValueNode();
            this.AddChildNode(ModelKeyChildNodeIdToGetPPI);
            SentByUser = new StringValueNode();
            this.AddChildNode(SentByUser);
            PrevCtxLbl = new StringValueNode();
            this.AddChildNode(PrevCtxLbl);
            PrevCtxUrl = new StringValueNode();
            this.AddChildNode(PrevCtxUrl);
            // The five serialized-message string nodes are created back to back, matching their
            // order among the properties and in IsDirty.
            SerializedMessage = new StringValueNode();
            this.AddChildNode(SerializedMessage);
            SerializedMessageHash = new StringValueNode();
            this.AddChildNode(SerializedMessageHash);
            SerializedMessageFilename = new StringValueNode();
            this.AddChildNode(SerializedMessageFilename);
            SerializedMessageSignatureFilename = new StringValueNode();
            this.AddChildNode(SerializedMessageSignatureFilename);
            SerializedObjectSignatureContent = new StringValueNode();
            this.AddChildNode(SerializedObjectSignatureContent);
            IsSaved = new BooleanValueNode();
            this.AddChildNode(IsSaved);
            MessageTemplates = new MessageTemplateModelValueNodeCollectionValueNode();
            this.AddChildNode(MessageTemplates);
            SelectedMessageTemplate = new Int64ValueNode();
            this.AddChildNode(SelectedMessageTemplate);
            MessageTypes = new MessageTypeValueNodeCollection();
            this.AddChildNode(MessageTypes);
            // OCSPRequest is the one binary node in the model.
            OCSPRequest = new BinaryValueNode();
            this.AddChildNode(OCSPRequest);
            BusinessCertificate = new BusinessCertificateModelValueNode();
            this.AddChildNode(BusinessCertificate);
            Receivers = new MessageRecipientModelValueNodeCollectionValueNode();
            this.AddChildNode(Receivers);
            CanSend = new BooleanValueNode();
            this.AddChildNode(CanSend);
            CanSignAndSend = new BooleanValueNode();
            this.AddChildNode(CanSignAndSend);
            StorageType = new StringValueNode();
            this.AddChildNode(StorageType);
            DocumentIds = new StringValueNode();
            this.AddChildNode(DocumentIds);
            SaveToCompanyDocs = new BooleanValueNode();
            this.AddChildNode(SaveToCompanyDocs);
            CustomOwnerCodes = new StringValueNode();
            this.AddChildNode(CustomOwnerCodes);
            CustomOwnerTypes = new StringValueNode();
            this.AddChildNode(CustomOwnerTypes);
            MessageAttachments = new DocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(MessageAttachments);
            CatalogName = new StringValueNode();
            this.AddChildNode(CatalogName);
            CompanyDocuments = new DocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(CompanyDocuments);
            // The Int64 collection and the three Int32 nodes after it are created here, so they
            // are never null once the constructor returns.
            AddDocumentsFileSelection = new Int64ValueNodeCollection();
            this.AddChildNode(AddDocumentsFileSelection);
            CompanyDocumentsStartIndex = new Int32ValueNode();
            this.AddChildNode(CompanyDocumentsStartIndex);
            CompanyDocumentsEndIndex = new Int32ValueNode();
            this.AddChildNode(CompanyDocumentsEndIndex);
            CompanyDocumentsPageNumber = new Int32ValueNode();
            this.AddChildNode(CompanyDocumentsPageNumber);
            CompanyDocumentsInputText = new StringValueNode();
            this.AddChildNode(CompanyDocumentsInputText);
            OpportunityDossierUniqueIdentifier = new StringValueNode();
            this.AddChildNode(OpportunityDossierUniqueIdentifier);
            BuyerDossierUniqueIdentifier = new StringValueNode();
            this.AddChildNode(BuyerDossierUniqueIdentifier);
            ContractNoticeUniqueIdentifier = new StringValueNode();
            this.AddChildNode(ContractNoticeUniqueIdentifier);
            CreateContractNoticePublicMessage = new BooleanValueNode();
            this.AddChildNode(CreateContractNoticePublicMessage);
            CreatePublicMessage = new BooleanValueNode();
            this.AddChildNode(CreatePublicMessage);
            BuyerSide = new BooleanValueNode();
            this.AddChildNode(BuyerSide);
            CheckTimestampBalance = new BooleanValueNode();
            this.AddChildNode(CheckTimestampBalance);
            TimestampBalanceMessage = new StringValueNode();
            this.AddChildNode(TimestampBalanceMessage);
            ProviderName = new StringValueNode();
            this.AddChildNode(ProviderName);
            // The full and filtered classification collections get separate new instances, which
            // keeps them independent from the start.
            DocClassificationEntries = new DocClassificationEntryModelValueNodeCollectionValueNode();
            this.AddChildNode(DocClassificationEntries);
            FilteredDocClassificationEntries = new DocClassificationEntryModelValueNodeCollectionValueNode();
            this.AddChildNode(FilteredDocClassificationEntries);
            SelectedDocClassificationDesc = new StringValueNode();
            this.AddChildNode(SelectedDocClassificationDesc);
            SelectedDocClassificationUI = new StringValueNode();
            this.AddChildNode(SelectedDocClassificationUI);
            SearchDocClassifDesc = new StringValueNode();
            this.AddChildNode(SearchDocClassifDesc);
            AddQuestionsSelected = new BooleanValueNode();
            this.AddChildNode(AddQuestionsSelected);
            QuestionsType = new StringValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(QuestionsType);
            ImportFileID = new StringValueNode();
            this.AddChildNode(ImportFileID);
            // SignerModelKey is the final child, so every node already exists when the validator
            // is attached below.
            SignerModelKey = new StringValueNode();
            this.AddChildNode(SignerModelKey);
            // The validator is assigned only after all child nodes exist, so it is in place from
            // the end of construction onwards.
            this.Validator = new MessageEditModelValidator();
        }
        /// <summary>
        /// Does nothing when Message has no value. Otherwise it gives two sub-nodes of the message
        /// value an IsRequiredAttribute whose delegate always returns true.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {           
            // Guards the dereference of Message.Value: without a value there is no ObjectReference
            // to mark.
            if(Message.HasValue)
            {
                // DelegateValueWrapper<bool> wraps a lambda, here one that always returns true, so
                // ObjectReference counts as required whenever that wrapper is read.
                Message.Value.ObjectReference.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }
            // The same HasValue test repeated for the second sub-node. Each marking is guarded on
            // its own.
            if(Message.HasValue)
            {
                // Subject is marked required the same way as ObjectReference, with a lambda that
                // always returns true.
                Message.Value.Subject.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }
        }
    }
    
}

#pragma warning restore
