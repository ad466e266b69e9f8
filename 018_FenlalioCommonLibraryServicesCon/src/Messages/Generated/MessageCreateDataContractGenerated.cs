/*
 * Holds every value needed to create a message as one WCF data contract: flags, sender and
 * signature data, procedure details, recipients, questions and attached documents. Each property
 * is a direct get/set over its own private field, with no validation or cross-field logic.
 * Combinations such as isSigned with no signature data, or AddQuestions with no Questions, are
 * passed through exactly as given. Required members must appear in the serialized message, while
 * optional nullable members arrive as null when left out. ExtensionData preserves elements this
 * version does not know.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using C = Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.SerializableAttribute()]
    public class MessageCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A required Guid with no default of its own. If the sender never sets it, Guid.Empty is
        /// written and accepted.
        /// </summary>
        private System.Guid _uniqueIdentifier;
        /// <summary>
        /// isSent, isRead, isSigned and isReply are plain required booleans with no link between
        /// them. Setting one never changes another.
        /// </summary>
        private bool _isSent;
        private bool _isRead;
        private bool _isSigned;
        /// <summary>
        /// Nullable flags such as isPublic and ShouldCreateReceipt have a third state: null when
        /// the element is left out, which is distinct from false.
        /// </summary>
        private System.Nullable<bool> _isPublic;
        private bool _isReply;
        private bool _disableReply;
        private System.Nullable<bool> _shouldCreateReceipt;
        /// <summary>
        /// Market is one of the few required strings. Required means the element must be present,
        /// but a nil value still satisfies that, so Market can arrive null.
        /// </summary>
        private string _market;
        /// <summary>
        /// The signed message is described by a filename, a key, a separate signature key and the
        /// SignedMessage document. All four are optional and set independently, and nothing here
        /// checks that they agree with each other or with isSigned.
        /// </summary>
        private string _signedMessageFilename;
        private string _signedMessageKey;
        private string _signatureKey;
        private string _subject;
        /// <summary>
        /// HasAttachments and EnableAttachments are separate required flags. Neither is computed
        /// from any document field here.
        /// </summary>
        private bool _hasAttachments;
        private bool _enableAttachments;
        private string _objectReference;
        private MessageTypeDataContract _messageType;
        private string _messageBody;
        /// <summary>
        /// Optional and nullable, so a message can be sent without a date and the value stays null
        /// through serialization.
        /// </summary>
        private System.Nullable<System.DateTime> _messageDate;
        /// <summary>
        /// The sender, signer and first-viewer codes are free strings. Nothing here ties them to
        /// From or to each other.
        /// </summary>
        private string _sentByCompanyCode;
        private string _sentByUserCode;
        private string _signedByUserCode;
        /// <summary>
        /// From and FromFriendlyname are required members, while the sent-by and signed-by codes
        /// above them are optional.
        /// </summary>
        private string _from;
        private string _fromFriendlyname;
        private string _buyerPPI;
        private string _supplierPPI;
        private string _firstViewerUserCode;
        /// <summary>
        /// Pairs with FirstViewerUserCode, but either one may be set without the other.
        /// </summary>
        private System.Nullable<System.DateTime> _firstViewerDate;
        /// <summary>
        /// Nullable value type: null when the element is omitted.
        /// </summary>
        private System.Nullable<MessageOriginSideDataContract> _messageSide;
        private SendOptionsDataContract _sendOptions;
        /// <summary>
        /// MessageStateDataContract is a value type, since it is wrapped in Nullable in the search
        /// parameters. Here it is not nullable, so an unset state is sent as the type's default
        /// value, which a receiver cannot tell apart from a deliberate choice.
        /// </summary>
        private MessageStateDataContract _messageState;
        /// <summary>
        /// The procedure fields are optional strings. Property names such as ProcedureDescrition
        /// and AditionalInfo are also the XML element names, so changing their spelling changes the
        /// wire contract.
        /// </summary>
        private string _procedureUniqueIdentifier;
        private string _procedureReference;
        private string _procedureDescrition;
        private string _procedureLink;
        private string _aditionalInfo;
        /// <summary>
        /// Recipients is required and Questions is optional. Both are list contracts stored by
        /// reference as assigned, so this class never creates an empty list for either.
        /// </summary>
        private MessageRecipientCUDListDataContract _recipients;
        private DocumentDataContract _signedMessage;
        /// <summary>
        /// Nullable, so a message without an earlier message can omit it. isReply is set
        /// separately, and nothing links the two.
        /// </summary>
        private System.Nullable<long> _originalMessageId;
        private System.Nullable<MessageRecipientsGroupDataContract> _messageRecipientsGroup;
        /// <summary>
        /// AddQuestions, Questions and ShouldValidateQuestionsFields are independent of each other.
        /// A true AddQuestions with a null Questions is not rejected here.
        /// </summary>
        private System.Nullable<bool> _addQuestions;
        private MessageQuestionCUDListDataContract _questions;
        private System.Nullable<bool> _shouldValidateQuestionsFields;
        private string _documentRefID;
        private System.Nullable<bool> _copiedFromContractNotice;
        /// <summary>
        /// Nullable, and not compared with MessageDate anywhere in this class.
        /// </summary>
        private System.Nullable<System.DateTime> _deadlineToReplyDate;
        /// <summary>
        /// An optional document contract, separate from SignedMessage; it stays null unless
        /// assigned.
        /// </summary>
        private DocumentAsyncDataContract _asynchronousDocument;
        /// <summary>
        /// Stored as a string even though UniqueIdentifier above is a Guid; no parsing happens
        /// here.
        /// </summary>
        private string _amendmentUniqueIdentifier;
        /// <summary>
        /// A required long. An unset Id is written as 0, which the required flag does not prevent,
        /// because the flag only checks that the element exists.
        /// </summary>
        private long _id;
        /// <summary>
        /// Nullable, so an absent value can be told apart from 0, unlike Id.
        /// </summary>
        private System.Nullable<long> _messageBoxMessagesId;
		/// <summary>
		/// Excluded from binary serialization; the DataContractSerializer reaches it through
		/// ExtensionData.
		/// </summary>
		[System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// No Order is set, so the DataContractSerializer writes members sorted by ordinal name,
        /// not in declaration order. Uppercase sorts before lowercase, so "AddQuestions" comes
        /// before "isSent", and every lowercase-named member follows all the capitalized ones.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid UniqueIdentifier {
            get {
                return this._uniqueIdentifier;
            }
            set {
                this._uniqueIdentifier = value;
            }
        }

        /// <summary>
        /// No Name is given in the attribute, so the element name is the property name exactly as
        /// written, "isSent". A rename that only changes case still breaks compatibility with
        /// existing senders and readers.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isSent {
            get {
                return this._isSent;
            }
            set {
                this._isSent = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isRead {
            get {
                return this._isRead;
            }
            set {
                this._isRead = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isSigned {
            get {
                return this._isSigned;
            }
            set {
                this._isSigned = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> isPublic {
            get {
                return this._isPublic;
            }
            set {
                this._isPublic = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isReply {
            get {
                return this._isReply;
            }
            set {
                this._isReply = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool DisableReply {
            get {
                return this._disableReply;
            }
            set {
                this._disableReply = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> ShouldCreateReceipt {
            get {
                return this._shouldCreateReceipt;
            }
            set {
                this._shouldCreateReceipt = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Market {
            get {
                return this._market;
            }
            set {
                this._market = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SignedMessageFilename {
            get {
                return this._signedMessageFilename;
            }
            set {
                this._signedMessageFilename = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SignedMessageKey {
            get {
                return this._signedMessageKey;
            }
            set {
                this._signedMessageKey = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SignatureKey {
            get {
                return this._signatureKey;
            }
            set {
                this._signatureKey = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Subject {
            get {
                return this._subject;
            }
            set {
                this._subject = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool HasAttachments {
            get {
                return this._hasAttachments;
            }
            set {
                this._hasAttachments = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool EnableAttachments {
            get {
                return this._enableAttachments;
            }
            set {
                this._enableAttachments = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ObjectReference {
            get {
                return this._objectReference;
            }
            set {
                this._objectReference = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MessageTypeDataContract MessageType {
            get {
                return this._messageType;
            }
            set {
                this._messageType = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string MessageBody {
            get {
                return this._messageBody;
            }
            set {
                this._messageBody = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> MessageDate {
            get {
                return this._messageDate;
            }
            set {
                this._messageDate = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SentByCompanyCode {
            get {
                return this._sentByCompanyCode;
            }
            set {
                this._sentByCompanyCode = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SentByUserCode {
            get {
                return this._sentByUserCode;
            }
            set {
                this._sentByUserCode = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SignedByUserCode {
            get {
                return this._signedByUserCode;
            }
            set {
                this._signedByUserCode = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string From {
            get {
                return this._from;
            }
            set {
                this._from = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FromFriendlyname {
            get {
                return this._fromFriendlyname;
            }
            set {
                this._fromFriendlyname = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string BuyerPPI {
            get {
                return this._buyerPPI;
            }
            set {
                this._buyerPPI = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SupplierPPI {
            get {
                return this._supplierPPI;
            }
            set {
                this._supplierPPI = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string FirstViewerUserCode {
            get {
                return this._firstViewerUserCode;
            }
            set {
                this._firstViewerUserCode = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> FirstViewerDate {
            get {
                return this._firstViewerDate;
            }
            set {
                this._firstViewerDate = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<MessageOriginSideDataContract> MessageSide {
            get {
                return this._messageSide;
            }
            set {
                this._messageSide = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SendOptionsDataContract SendOptions {
            get {
                return this._sendOptions;
            }
            set {
                this._sendOptions = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MessageStateDataContract MessageState {
            get {
                return this._messageState;
            }
            set {
                this._messageState = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProcedureUniqueIdentifier {
            get {
                return this._procedureUniqueIdentifier;
            }
            set {
                this._procedureUniqueIdentifier = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProcedureReference {
            get {
                return this._procedureReference;
            }
            set {
                this._procedureReference = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProcedureDescrition {
            get {
                return this._procedureDescrition;
            }
            set {
                this._procedureDescrition = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProcedureLink {
            get {
                return this._procedureLink;
            }
            set {
                this._procedureLink = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string AditionalInfo {
            get {
                return this._aditionalInfo;
            }
            set {
                this._aditionalInfo = value;
            }
        }

        /// <summary>
        /// Required: a message without a Recipients element fails to deserialize, although a nil
        /// Recipients element is accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MessageRecipientCUDListDataContract Recipients {
            get {
                return this._recipients;
            }
            set {
                this._recipients = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public DocumentDataContract SignedMessage {
            get {
                return this._signedMessage;
            }
            set {
                this._signedMessage = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> OriginalMessageId {
            get {
                return this._originalMessageId;
            }
            set {
                this._originalMessageId = value;
            }
        }

        /// <summary>
        /// Nullable value type, set independently of the Recipients list.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<MessageRecipientsGroupDataContract> MessageRecipientsGroup {
            get {
                return this._messageRecipientsGroup;
            }
            set {
                this._messageRecipientsGroup = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> AddQuestions {
            get {
                return this._addQuestions;
            }
            set {
                this._addQuestions = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public MessageQuestionCUDListDataContract Questions {
            get {
                return this._questions;
            }
            set {
                this._questions = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> ShouldValidateQuestionsFields {
            get {
                return this._shouldValidateQuestionsFields;
            }
            set {
                this._shouldValidateQuestionsFields = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentRefID {
            get {
                return this._documentRefID;
            }
            set {
                this._documentRefID = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> CopiedFromContractNotice {
            get {
                return this._copiedFromContractNotice;
            }
            set {
                this._copiedFromContractNotice = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> DeadlineToReplyDate {
            get {
                return this._deadlineToReplyDate;
            }
            set {
                this._deadlineToReplyDate = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public DocumentAsyncDataContract AsynchronousDocument {
            get {
                return this._asynchronousDocument;
            }
            set {
                this._asynchronousDocument = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string AmendmentUniqueIdentifier {
            get {
                return this._amendmentUniqueIdentifier;
            }
            set {
                this._amendmentUniqueIdentifier = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> MessageBoxMessagesId {
            get {
                return this._messageBoxMessagesId;
            }
            set {
                this._messageBoxMessagesId = value;
            }
        }
		
        /// <summary>
        /// Filled with elements this contract does not declare, and written back on serialization
        /// so a round trip keeps them.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
