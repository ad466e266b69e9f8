/*
 * Returns everything needed to show one message: the message itself, who sent it, its participants
 * and recipients, attachment and signed documents, the available types and states, related
 * identifiers and a set of nullable flags. Each value is a separate WCF body part with a plain
 * getter and setter, so the service fills whichever fields apply and leaves the rest null. No
 * member reads another, and the class declares no constructor; the derived
 * InitMessageDisplayModelResponseMessage adds a public parameterless one.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [MessageContract]
    public class InitMessageDisplayModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Holds only the message object. The sender names are kept separately in SentByCompany and
        /// SentByUser as plain strings, so changing one does not update the other.
        /// </summary>
        private MessageDataContract _message;
        private string _sentByCompany;
        private string _sentByUser;
        /// <summary>
        /// List fields hold CustomListDataContract instances exactly as given, so a null list and
        /// an empty list stay distinct. No copy is taken either, so changing a list after setting
        /// it changes what gets sent.
        /// </summary>
        private CustomListDataContract<MessageBoxDataContract> _participants;
        /// <summary>
        /// SelectedMessageState and OriginalMessageState share a type but are independent fields:
        /// setting one never updates the other, and null means no state was supplied.
        /// </summary>
        private MessageStateDataContract? _selectedMessageState;
        private CustomListDataContract<MessageTypeDataContract> _messageTypes;
        private CustomListDataContract<MessageStateDataContract> _messageStates;
        /// <summary>
        /// Every long? and bool? member uses null for "not supplied", which stays distinct from 0
        /// or false. Consumers must test HasValue before reading Value.
        /// </summary>
        private long? _signatureId;
        /// <summary>
        /// Receivers and MessageRecipients have the same element type but are separate lists, and
        /// nothing here keeps them in step.
        /// </summary>
        private CustomListDataContract<MessageRecipientDataContract> _receivers;
        private bool? _canReply;
        private bool? _fromCommunity;
        private MessageStateDataContract? _originalMessageState;
        private long? _messageBoxId;
        /// <summary>
        /// The three unique identifier fields are strings, not Guids, so no format is checked and
        /// any text, including an empty string, is carried through.
        /// </summary>
        private string _opDossierUniqueIdentifier;
        private string _buyerDossierUniqueIdentifier;
        private string _contractNoticeUniqueIdentifier;
        /// <summary>
        /// Attachments and the signed message both use the Documents DocumentDataContract type.
        /// SignedMessage is a single document while MessageAttachments is a list, and either may be
        /// null.
        /// </summary>
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _messageAttachments;
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _signedMessage;
        /// <summary>
        /// PublicMessageId is separate from Message, and nothing here checks that the two refer to
        /// the same item.
        /// </summary>
        private long? _publicMessageId;
        /// <summary>
        /// CanReplyAll, CanCopyAttachmentsToReply and CanReply are three independent flags, and
        /// none implies another in this class.
        /// </summary>
        private bool? _canReplyAll;
        private bool? _canCopyAttachmentsToReply;
        /// <summary>
        /// BuyerSide is a bool? here, while the display request's IsBuyerSide is a plain bool, so
        /// the response can report the side as unknown.
        /// </summary>
        private bool? _buyerSide;
        private CustomListDataContract<MessageRecipientDataContract> _messageRecipients;
        /// <summary>
        /// ContractNoticeId and RequestId are strings, whereas the request's Id is a long, and this
        /// class performs no conversion between them.
        /// </summary>
        private string _contractNoticeId;
        private string _requestId;
        private bool? _addAttachmentEnabled;
        private bool? _fromContractNoticePublic;
        private bool? _shouldDisplayProcedureRef;
        /// <summary>
        /// AnnualPurchasingPlanYear is kept as a string, so a year value travels as text with no
        /// numeric or range check.
        /// </summary>
        private string _annualPurchasingPlanYear;
        private string _annualPurchasingPlanId;
        private bool? _addQuestionsSelected;
        /// <summary>
        /// QuestionsType is a list of StringValuePairDataContract items from the Common namespace,
        /// and its entries are stored as given with no duplicate check.
        /// </summary>
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StringValuePairDataContract> _questionsType;
        private bool? _fromSupplierCompany;
        private bool? _showDownloadDocument;
        /// <summary>
        /// Marked [NonSerialized] so that field-based serialization skips it; the object is exposed
        /// through ExtensionData instead.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Every property below follows one pattern: a [MessageBodyMember] over a field, with a
        /// plain getter and setter and no validation. Renaming a property also renames its body
        /// part, which breaks callers built against the old name.
        /// </summary>
        [MessageBodyMember]
        public MessageDataContract Message
        {
            get { return _message; }

            set
            {   
                _message = value;
            }
        }
        [MessageBodyMember]
        public string SentByCompany
        {
            get { return _sentByCompany; }

            set
            {   
                _sentByCompany = value;
            }
        }
        [MessageBodyMember]
        public string SentByUser
        {
            get { return _sentByUser; }

            set
            {   
                _sentByUser = value;
            }
        }
        [MessageBodyMember]
        public CustomListDataContract<MessageBoxDataContract> Participants
        {
            get { return _participants; }

            set
            {   
                _participants = value;
            }
        }
        [MessageBodyMember]
        public MessageStateDataContract? SelectedMessageState
        {
            get { return _selectedMessageState; }

            set
            {   
                _selectedMessageState = value;
            }
        }
        [MessageBodyMember]
        public CustomListDataContract<MessageTypeDataContract> MessageTypes
        {
            get { return _messageTypes; }

            set
            {   
                _messageTypes = value;
            }
        }
        [MessageBodyMember]
        public CustomListDataContract<MessageStateDataContract> MessageStates
        {
            get { return _messageStates; }

            set
            {   
                _messageStates = value;
            }
        }
        [MessageBodyMember]
        public long? SignatureId
        {
            get { return _signatureId; }

            set
            {   
                _signatureId = value;
            }
        }
        [MessageBodyMember]
        public CustomListDataContract<MessageRecipientDataContract> Receivers
        {
            get { return _receivers; }

            set
            {   
                _receivers = value;
            }
        }
        [MessageBodyMember]
        public bool? CanReply
        {
            get { return _canReply; }

            set
            {   
                _canReply = value;
            }
        }
        [MessageBodyMember]
        public bool? FromCommunity
        {
            get { return _fromCommunity; }

            set
            {   
                _fromCommunity = value;
            }
        }
        [MessageBodyMember]
        public MessageStateDataContract? OriginalMessageState
        {
            get { return _originalMessageState; }

            set
            {   
                _originalMessageState = value;
            }
        }
        [MessageBodyMember]
        public long? MessageBoxId
        {
            get { return _messageBoxId; }

            set
            {   
                _messageBoxId = value;
            }
        }
        [MessageBodyMember]
        public string OpDossierUniqueIdentifier
        {
            get { return _opDossierUniqueIdentifier; }

            set
            {   
                _opDossierUniqueIdentifier = value;
            }
        }
        [MessageBodyMember]
        public string BuyerDossierUniqueIdentifier
        {
            get { return _buyerDossierUniqueIdentifier; }

            set
            {   
                _buyerDossierUniqueIdentifier = value;
            }
        }
        [MessageBodyMember]
        public string ContractNoticeUniqueIdentifier
        {
            get { return _contractNoticeUniqueIdentifier; }

            set
            {   
                _contractNoticeUniqueIdentifier = value;
            }
        }
        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> MessageAttachments
        {
            get { return _messageAttachments; }

            set
            {   
                _messageAttachments = value;
            }
        }
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract SignedMessage
        {
            get { return _signedMessage; }

            set
            {   
                _signedMessage = value;
            }
        }
        [MessageBodyMember]
        public long? PublicMessageId
        {
            get { return _publicMessageId; }

            set
            {   
                _publicMessageId = value;
            }
        }
        [MessageBodyMember]
        public bool? CanReplyAll
        {
            get { return _canReplyAll; }

            set
            {   
                _canReplyAll = value;
            }
        }
        [MessageBodyMember]
        public bool? CanCopyAttachmentsToReply
        {
            get { return _canCopyAttachmentsToReply; }

            set
            {   
                _canCopyAttachmentsToReply = value;
            }
        }
        [MessageBodyMember]
        public bool? BuyerSide
        {
            get { return _buyerSide; }

            set
            {   
                _buyerSide = value;
            }
        }
        [MessageBodyMember]
        public CustomListDataContract<MessageRecipientDataContract> MessageRecipients
        {
            get { return _messageRecipients; }

            set
            {   
                _messageRecipients = value;
            }
        }
        [MessageBodyMember]
        public string ContractNoticeId
        {
            get { return _contractNoticeId; }

            set
            {   
                _contractNoticeId = value;
            }
        }
        [MessageBodyMember]
        public string RequestId
        {
            get { return _requestId; }

            set
            {   
                _requestId = value;
            }
        }
        [MessageBodyMember]
        public bool? AddAttachmentEnabled
        {
            get { return _addAttachmentEnabled; }

            set
            {   
                _addAttachmentEnabled = value;
            }
        }
        [MessageBodyMember]
        public bool? FromContractNoticePublic
        {
            get { return _fromContractNoticePublic; }

            set
            {   
                _fromContractNoticePublic = value;
            }
        }
        [MessageBodyMember]
        public bool? ShouldDisplayProcedureRef
        {
            get { return _shouldDisplayProcedureRef; }

            set
            {   
                _shouldDisplayProcedureRef = value;
            }
        }
        [MessageBodyMember]
        public string AnnualPurchasingPlanYear
        {
            get { return _annualPurchasingPlanYear; }

            set
            {   
                _annualPurchasingPlanYear = value;
            }
        }
        [MessageBodyMember]
        public string AnnualPurchasingPlanId
        {
            get { return _annualPurchasingPlanId; }

            set
            {   
                _annualPurchasingPlanId = value;
            }
        }
        [MessageBodyMember]
        public bool? AddQuestionsSelected
        {
            get { return _addQuestionsSelected; }

            set
            {   
                _addQuestionsSelected = value;
            }
        }
        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StringValuePairDataContract> QuestionsType
        {
            get { return _questionsType; }

            set
            {   
                _questionsType = value;
            }
        }
        [MessageBodyMember]
        public bool? FromSupplierCompany
        {
            get { return _fromSupplierCompany; }

            set
            {   
                _fromSupplierCompany = value;
            }
        }
        [MessageBodyMember]
        public bool? ShowDownloadDocument
        {
            get { return _showDownloadDocument; }

            set
            {   
                _showDownloadDocument = value;
            }
        }
        
        /// <summary>
        /// Holds data the serializer received but could not map to a member, so that it can be
        /// written back on a round trip. The setter replaces any existing object.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }


    }
}
