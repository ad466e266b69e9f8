/*
 * Describes a message update as a data contract: keys and version, required and optional flags,
 * sender, signer and viewer codes, procedure text, recipients, questions and documents, each a
 * private field behind a pass-through property. DataContractSerializer reads and writes only the
 * DataMember properties; a required member missing from incoming XML makes deserialization fail,
 * while a missing optional member is left at null or its default. The class runs no checks, so any
 * rule about which flags or fields go together is kept by the code that fills or reads it.
 * MessageUpdateDataContract derives from it and supplies the wire name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    
    
    /// <summary>
    /// Serializable lets formatter serialization handle the fields, while DataContract restricts
    /// DataContractSerializer to the DataMember properties; with no Name set, this base contract is
    /// named after the class in the given namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://contracts.example/commonlibrary/Messages")]
    public class MessageUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Backs the required UniqueIdentifier; nothing in this class assigns it, so the code
        /// filling the contract must.
        /// </summary>
        private System.Guid _uniqueIdentifier;
        
        /// <summary>
        /// Plain bool fields back required flags and default to false; the Nullable&lt;bool&gt;
        /// fields further down back optional ones.
        /// </summary>
        private bool _isSent;
        
        private bool _isRead;
        
        private bool _isSigned;
        
        /// <summary>
        /// Nullable so an optional flag that never arrived stays null, which readers can tell apart
        /// from an explicit false.
        /// </summary>
        private System.Nullable<bool> _isPublic;
        
        private bool _isReply;
        
        private bool _disableReply;
        
        private System.Nullable<bool> _shouldCreateReceipt;
        
        private string _market;
        
        private string _signedMessageFilename;
        
        private string _signedMessageKey;
        
        private string _signatureKey;
        
        private string _subject;
        
        private bool _hasAttachments;
        
        private bool _enableAttachments;
        
        private string _objectReference;
        
        private MessageTypeDataContract _messageType;
        
        private string _messageBody;
        
        private System.Nullable<System.DateTime> _messageDate;
        
        private string _sentByCompanyCode;
        
        private string _sentByUserCode;
        
        private string _signedByUserCode;
        
        private string _from;
        
        private string _fromFriendlyname;
        
        private string _buyerPPI;
        
        private string _supplierPPI;
        
        private string _firstViewerUserCode;
        
        private System.Nullable<System.DateTime> _firstViewerDate;
        
        /// <summary>
        /// Nullable&lt;T&gt; only accepts value types, so MessageOriginSideDataContract is a struct
        /// or enum; null means no side was given.
        /// </summary>
        private System.Nullable<MessageOriginSideDataContract> _messageSide;
        
        private SendOptionsDataContract _sendOptions;
        
        private MessageStateDataContract _messageState;
        
        private string _procedureUniqueIdentifier;
        
        private string _procedureReference;
        
        private string _procedureDescrition;
        
        private string _procedureLink;
        
        private string _aditionalInfo;
        
        private MessageRecipientCUDListDataContract _recipients;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _signedMessage;
        
        private System.Nullable<long> _originalMessageId;
        
        /// <summary>
        /// Same pattern as _messageSide: a value-type contract wrapped so that an absent group
        /// stays null.
        /// </summary>
        private System.Nullable<MessageRecipientsGroupDataContract> _messageRecipientsGroup;
        
        private System.Nullable<bool> _addQuestions;
        
        private MessageQuestionCUDListDataContract _questions;
        
        private System.Nullable<bool> _shouldValidateQuestionsFields;
        
        private string _documentRefID;
        
        private System.Nullable<bool> _copiedFromContractNotice;
        
        private System.Nullable<System.DateTime> _deadlineToReplyDate;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncDataContract _asynchronousDocument;
        
        private string _amendmentUniqueIdentifier;
        
        private long _id;
        
        private System.Nullable<long> _messageBoxMessagesId;
        
        private int _versionNumber;
        
        /// <summary>
        /// NonSerialized keeps this out of formatter serialization; through IExtensibleDataObject,
        /// DataContractSerializer stores elements it does not recognize here so they are written
        /// back out on re-serialization.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Required Guid, so the element is always written; Id further down is a separate required
        /// long, and both travel with every update.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid UniqueIdentifier
        {
            get
            {
                return this._uniqueIdentifier;
            }
            set
            {
                this._uniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// The lower-case property name is the element name on the wire, so renaming or recasing
        /// isSent, isRead, isSigned, isPublic or isReply changes the contract that clients must
        /// match.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isSent
        {
            get
            {
                return this._isSent;
            }
            set
            {
                this._isSent = value;
            }
        }
        
        /// <summary>
        /// Required flag with no link here to FirstViewerUserCode or FirstViewerDate, which are
        /// optional.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isRead
        {
            get
            {
                return this._isRead;
            }
            set
            {
                this._isRead = value;
            }
        }
        
        /// <summary>
        /// Required flag, while SignedMessageFilename, SignedMessageKey, SignatureKey and
        /// SignedMessage are all optional; this class does not require them when isSigned is true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isSigned
        {
            get
            {
                return this._isSigned;
            }
            set
            {
                this._isSigned = value;
            }
        }
        
        /// <summary>
        /// Optional: when the element is absent the property stays null instead of failing
        /// deserialization.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> isPublic
        {
            get
            {
                return this._isPublic;
            }
            set
            {
                this._isPublic = value;
            }
        }
        
        /// <summary>
        /// Required; setting it to true does not force OriginalMessageId to be set in this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isReply
        {
            get
            {
                return this._isReply;
            }
            set
            {
                this._isReply = value;
            }
        }
        
        /// <summary>
        /// Required even when isReply is false; the two flags are read and written independently
        /// here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool DisableReply
        {
            get
            {
                return this._disableReply;
            }
            set
            {
                this._disableReply = value;
            }
        }
        
        /// <summary>
        /// Optional tri-state: null when not sent, otherwise an explicit true or false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> ShouldCreateReceipt
        {
            get
            {
                return this._shouldCreateReceipt;
            }
            set
            {
                this._shouldCreateReceipt = value;
            }
        }
        
        /// <summary>
        /// One of the few required strings: the element must be present, though a null value is
        /// still written as a nil element and passes that check.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Market
        {
            get
            {
                return this._market;
            }
            set
            {
                this._market = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SignedMessageFilename
        {
            get
            {
                return this._signedMessageFilename;
            }
            set
            {
                this._signedMessageFilename = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SignedMessageKey
        {
            get
            {
                return this._signedMessageKey;
            }
            set
            {
                this._signedMessageKey = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SignatureKey
        {
            get
            {
                return this._signatureKey;
            }
            set
            {
                this._signatureKey = value;
            }
        }
        
        /// <summary>
        /// Optional, so a message may travel with a null subject; only Market, From and
        /// FromFriendlyname are required strings in this contract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Subject
        {
            get
            {
                return this._subject;
            }
            set
            {
                this._subject = value;
            }
        }
        
        /// <summary>
        /// HasAttachments and EnableAttachments are both required and set independently; this
        /// contract holds no attachment list, only these flags and the document members further
        /// down.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool HasAttachments
        {
            get
            {
                return this._hasAttachments;
            }
            set
            {
                this._hasAttachments = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool EnableAttachments
        {
            get
            {
                return this._enableAttachments;
            }
            set
            {
                this._enableAttachments = value;
            }
        }
        
        /// <summary>
        /// Optional free-form reference; this class does not parse or validate it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ObjectReference
        {
            get
            {
                return this._objectReference;
            }
            set
            {
                this._objectReference = value;
            }
        }
        
        /// <summary>
        /// Required; incoming XML without a MessageType element fails to deserialize.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MessageTypeDataContract MessageType
        {
            get
            {
                return this._messageType;
            }
            set
            {
                this._messageType = value;
            }
        }
        
        /// <summary>
        /// Optional single string, unlike the per-language body collection in the template update
        /// contract; absent means null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string MessageBody
        {
            get
            {
                return this._messageBody;
            }
            set
            {
                this._messageBody = value;
            }
        }
        
        /// <summary>
        /// Nullable, so a date that was not sent stays null rather than becoming the DateTime
        /// default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> MessageDate
        {
            get
            {
                return this._messageDate;
            }
            set
            {
                this._messageDate = value;
            }
        }
        
        /// <summary>
        /// SentByCompanyCode, SentByUserCode and SignedByUserCode are optional; the
        /// save-and-serialize request carries sender codes as its own body parts, and nothing keeps
        /// the two in step.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SentByCompanyCode
        {
            get
            {
                return this._sentByCompanyCode;
            }
            set
            {
                this._sentByCompanyCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SentByUserCode
        {
            get
            {
                return this._sentByUserCode;
            }
            set
            {
                this._sentByUserCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SignedByUserCode
        {
            get
            {
                return this._signedByUserCode;
            }
            set
            {
                this._signedByUserCode = value;
            }
        }
        
        /// <summary>
        /// From and FromFriendlyname are required strings, so both elements must appear in every
        /// incoming update, even one that changes neither.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string From
        {
            get
            {
                return this._from;
            }
            set
            {
                this._from = value;
            }
        }
        
        /// <summary>
        /// The element name keeps the lower-case n of the property name; changing the spelling
        /// changes the contract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FromFriendlyname
        {
            get
            {
                return this._fromFriendlyname;
            }
            set
            {
                this._fromFriendlyname = value;
            }
        }
        
        /// <summary>
        /// BuyerPPI and SupplierPPI are optional and independent; the save-and-serialize request
        /// also has a BuyerPPI body part of its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string BuyerPPI
        {
            get
            {
                return this._buyerPPI;
            }
            set
            {
                this._buyerPPI = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SupplierPPI
        {
            get
            {
                return this._supplierPPI;
            }
            set
            {
                this._supplierPPI = value;
            }
        }
        
        /// <summary>
        /// FirstViewerUserCode and FirstViewerDate are optional and set separately; nothing here
        /// ensures that one is present when the other is.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string FirstViewerUserCode
        {
            get
            {
                return this._firstViewerUserCode;
            }
            set
            {
                this._firstViewerUserCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> FirstViewerDate
        {
            get
            {
                return this._firstViewerDate;
            }
            set
            {
                this._firstViewerDate = value;
            }
        }
        
        /// <summary>
        /// Optional; a missing element leaves the wrapped value null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<MessageOriginSideDataContract> MessageSide
        {
            get
            {
                return this._messageSide;
            }
            set
            {
                this._messageSide = value;
            }
        }
        
        /// <summary>
        /// Required member; incoming XML must include a SendOptions element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SendOptionsDataContract SendOptions
        {
            get
            {
                return this._sendOptions;
            }
            set
            {
                this._sendOptions = value;
            }
        }
        
        /// <summary>
        /// Required, like SendOptions; this class does not restrict which state values an update
        /// may carry.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MessageStateDataContract MessageState
        {
            get
            {
                return this._messageState;
            }
            set
            {
                this._messageState = value;
            }
        }
        
        /// <summary>
        /// The procedure members are optional strings with no link between them in this class; any
        /// of them can be null independently.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProcedureUniqueIdentifier
        {
            get
            {
                return this._procedureUniqueIdentifier;
            }
            set
            {
                this._procedureUniqueIdentifier = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProcedureReference
        {
            get
            {
                return this._procedureReference;
            }
            set
            {
                this._procedureReference = value;
            }
        }
        
        /// <summary>
        /// Serialized under the property name exactly as spelled, so changing the spelling would
        /// change the element clients send and expect.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProcedureDescrition
        {
            get
            {
                return this._procedureDescrition;
            }
            set
            {
                this._procedureDescrition = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProcedureLink
        {
            get
            {
                return this._procedureLink;
            }
            set
            {
                this._procedureLink = value;
            }
        }
        
        /// <summary>
        /// Like ProcedureDescrition, the element name is the property name as spelled.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string AditionalInfo
        {
            get
            {
                return this._aditionalInfo;
            }
            set
            {
                this._aditionalInfo = value;
            }
        }
        
        /// <summary>
        /// Required list of recipient changes in the CUD list type; a null list is still written as
        /// a nil element and satisfies the presence check.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MessageRecipientCUDListDataContract Recipients
        {
            get
            {
                return this._recipients;
            }
            set
            {
                this._recipients = value;
            }
        }
        
        /// <summary>
        /// Optional document; the signing flag and keys above are separate members that this class
        /// does not check against it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract SignedMessage
        {
            get
            {
                return this._signedMessage;
            }
            set
            {
                this._signedMessage = value;
            }
        }
        
        /// <summary>
        /// Nullable long that stays null when absent; it is kept apart from the required isReply
        /// flag, and this class does not link them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> OriginalMessageId
        {
            get
            {
                return this._originalMessageId;
            }
            set
            {
                this._originalMessageId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<MessageRecipientsGroupDataContract> MessageRecipientsGroup
        {
            get
            {
                return this._messageRecipientsGroup;
            }
            set
            {
                this._messageRecipientsGroup = value;
            }
        }
        
        /// <summary>
        /// AddQuestions, Questions and ShouldValidateQuestionsFields are all optional; this class
        /// does not require Questions when AddQuestions is true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> AddQuestions
        {
            get
            {
                return this._addQuestions;
            }
            set
            {
                this._addQuestions = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public MessageQuestionCUDListDataContract Questions
        {
            get
            {
                return this._questions;
            }
            set
            {
                this._questions = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> ShouldValidateQuestionsFields
        {
            get
            {
                return this._shouldValidateQuestionsFields;
            }
            set
            {
                this._shouldValidateQuestionsFields = value;
            }
        }
        
        /// <summary>
        /// Optional string reference, not checked against SignedMessage or AsynchronousDocument
        /// here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentRefID
        {
            get
            {
                return this._documentRefID;
            }
            set
            {
                this._documentRefID = value;
            }
        }
        
        /// <summary>
        /// Optional tri-state flag; null when the element was not sent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> CopiedFromContractNotice
        {
            get
            {
                return this._copiedFromContractNotice;
            }
            set
            {
                this._copiedFromContractNotice = value;
            }
        }
        
        /// <summary>
        /// Optional; not compared here with MessageDate or with DisableReply.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> DeadlineToReplyDate
        {
            get
            {
                return this._deadlineToReplyDate;
            }
            set
            {
                this._deadlineToReplyDate = value;
            }
        }
        
        /// <summary>
        /// Optional document in its asynchronous form, held apart from SignedMessage; either, both
        /// or neither may be set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncDataContract AsynchronousDocument
        {
            get
            {
                return this._asynchronousDocument;
            }
            set
            {
                this._asynchronousDocument = value;
            }
        }
        
        /// <summary>
        /// Optional string, unlike the required Guid UniqueIdentifier, so it is not parsed as a
        /// Guid here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string AmendmentUniqueIdentifier
        {
            get
            {
                return this._amendmentUniqueIdentifier;
            }
            set
            {
                this._amendmentUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Required long, so it is always written; an unset Id goes out as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Optional nullable long, separate from Id; null when the element is absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> MessageBoxMessagesId
        {
            get
            {
                return this._messageBoxMessagesId;
            }
            set
            {
                this._messageBoxMessagesId = value;
            }
        }
        
        /// <summary>
        /// Required int, so an unset version travels as 0; this class neither compares nor
        /// increments it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            set
            {
                this._versionNumber = value;
            }
        }
        
        /// <summary>
        /// Gets or sets structure that contains extra data. 
        /// For more information see http://msdn.microsoft.com/en-us/library/ms229469.aspx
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
