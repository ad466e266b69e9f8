using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
    {
/// <summary>
/// Message Data Transfer Object
/// </summary>
[Serializable]
[DataContract(Namespace = "http://www.provider.example/commonlibrary/Messages")]
public class MessageDataContractGenerated : EntityDataContract, IExtensibleDataObject
{
    /// <summary>
    /// UniqueIdentifier
    ///  
    /// </summary>
    private System.Guid _uniqueIdentifier;
    /// <summary>
    /// UniqueIdentifier
    ///  
    /// </summary>
    [DataMember(IsRequired = true)]
    public System.Guid UniqueIdentifier { get { return this._uniqueIdentifier; } set { this._uniqueIdentifier = value;} }
    
    /// <summary>
    /// IsSent
    /// 
    /// If the message has been physically sent to the other entity.
    /// </summary>
    private bool _isSent;
    /// <summary>
    /// IsSent
    /// 
    /// If the message has been physically sent to the other entity.
    /// </summary>
    [DataMember(IsRequired = true)]
    public bool isSent { get { return this._isSent; } set { this._isSent = value;} }
    
    /// <summary>
    /// IsRead
    /// 
    /// If the message has been already read.
    /// </summary>
    private bool _isRead;
    /// <summary>
    /// IsRead
    /// 
    /// If the message has been already read.
    /// </summary>
    [DataMember(IsRequired = true)]
    public bool isRead { get { return this._isRead; } set { this._isRead = value;} }
    
    /// <summary>
    /// isSigned
    /// 
    /// If the message has a signed version.
    /// </summary>
    private bool _isSigned;
    /// <summary>
    /// isSigned
    /// 
    /// If the message has a signed version.
    /// </summary>
    [DataMember(IsRequired = true)]
    public bool isSigned { get { return this._isSigned; } set { this._isSigned = value;} }
    
    /// <summary>
    /// isPublic
    /// 
    /// If the message is public or only the specific recipient can view it.
    /// </summary>
    private Nullable<bool> _isPublic;
    /// <summary>
    /// isPublic
    /// 
    /// If the message is public or only the specific recipient can view it.
    /// </summary>
    [DataMember(IsRequired = false)]
    public Nullable<bool> isPublic { get { return this._isPublic; } set { this._isPublic = value;} }
    
    /// <summary>
    /// isReply
    /// 
    /// If the message is a reply to another message.
    /// </summary>
    private bool _isReply;
    /// <summary>
    /// isReply
    /// 
    /// If the message is a reply to another message.
    /// </summary>
    [DataMember(IsRequired = true)]
    public bool isReply { get { return this._isReply; } set { this._isReply = value;} }
    
    /// <summary>
    /// DisableReply
    ///  
    /// </summary>
    private bool _disableReply;
    /// <summary>
    /// DisableReply
    ///  
    /// </summary>
    [DataMember(IsRequired = true)]
    public bool DisableReply { get { return this._disableReply; } set { this._disableReply = value;} }
    
    /// <summary>
    /// ShouldCreateReceipt
    /// 
    /// Should create a read receipt
    /// </summary>
    private Nullable<bool> _shouldCreateReceipt;
    /// <summary>
    /// ShouldCreateReceipt
    /// 
    /// Should create a read receipt
    /// </summary>
    [DataMember(IsRequired = false)]
    public Nullable<bool> ShouldCreateReceipt { get { return this._shouldCreateReceipt; } set { this._shouldCreateReceipt = value;} }
    
    /// <summary>
    /// Market
    ///  
    /// </summary>
    private string _market;
    /// <summary>
    /// Market
    ///  
    /// </summary>
    [DataMember(IsRequired = true)]
    public string Market { get { return this._market; } set { this._market = value;} }
    
    /// <summary>
    /// SignedMessageFilename
    /// 
    /// Filename of signed message file
    /// </summary>
    private string _signedMessageFilename;
    /// <summary>
    /// SignedMessageFilename
    /// 
    /// Filename of signed message file
    /// </summary>
    [DataMember(IsRequired = false)]
    public string SignedMessageFilename { get { return this._signedMessageFilename; } set { this._signedMessageFilename = value;} }
    
    /// <summary>
    /// SignedMessageKey
    /// 
    /// File key of signed message attachment
    /// </summary>
    private string _signedMessageKey;
    /// <summary>
    /// SignedMessageKey
    /// 
    /// File key of signed message attachment
    /// </summary>
    [DataMember(IsRequired = false)]
    public string SignedMessageKey { get { return this._signedMessageKey; } set { this._signedMessageKey = value;} }
    
    /// <summary>
    /// SignatureKey
    /// 
    /// File key of signature attachment
    /// </summary>
    private string _signatureKey;
    /// <summary>
    /// SignatureKey
    /// 
    /// File key of signature attachment
    /// </summary>
    [DataMember(IsRequired = false)]
    public string SignatureKey { get { return this._signatureKey; } set { this._signatureKey = value;} }
    
    /// <summary>
    /// Subject
    ///  
    /// </summary>
    private string _subject;
    /// <summary>
    /// Subject
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public string Subject { get { return this._subject; } set { this._subject = value;} }
    
    /// <summary>
    /// HasAttachments
    /// 
    /// If the message has attachments.
    /// </summary>
    private bool _hasAttachments;
    /// <summary>
    /// HasAttachments
    /// 
    /// If the message has attachments.
    /// </summary>
    [DataMember(IsRequired = true)]
    public bool HasAttachments { get { return this._hasAttachments; } set { this._hasAttachments = value;} }
    
    /// <summary>
    /// EnableAttachments
    ///  
    /// </summary>
    private bool _enableAttachments;
    /// <summary>
    /// EnableAttachments
    ///  
    /// </summary>
    [DataMember(IsRequired = true)]
    public bool EnableAttachments { get { return this._enableAttachments; } set { this._enableAttachments = value;} }
    
    /// <summary>
    /// ObjectReference
    ///  
    /// </summary>
    private string _objectReference;
    /// <summary>
    /// ObjectReference
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public string ObjectReference { get { return this._objectReference; } set { this._objectReference = value;} }
    
    /// <summary>
    /// MessageType
    /// 
    ///  
    /// </summary>
    private MessageTypeDataContract _messageType;
    /// <summary>
    /// MessageType
    /// 
    ///  
    /// </summary>
    [DataMember(IsRequired = true)]
    public MessageTypeDataContract MessageType { get { return this._messageType; } set { this._messageType = value;} }
    
    /// <summary>
    /// MessageBody
    ///  
    /// </summary>
    private string _messageBody;
    /// <summary>
    /// MessageBody
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public string MessageBody { get { return this._messageBody; } set { this._messageBody = value;} }
    
    /// <summary>
    /// MessageDate
    /// 
    /// The datetime when the message was sent.
    /// </summary>
    private Nullable<System.DateTime> _messageDate;
    /// <summary>
    /// MessageDate
    /// 
    /// The datetime when the message was sent.
    /// </summary>
    [DataMember(IsRequired = false)]
    public Nullable<System.DateTime> MessageDate { get { return this._messageDate; } set { this._messageDate = value;} }
    
    /// <summary>
    /// SentByCompanyCode
    /// 
    /// The Code of the company that is responsable for sending this message.
    /// </summary>
    private string _sentByCompanyCode;
    /// <summary>
    /// SentByCompanyCode
    /// 
    /// The Code of the company that is responsable for sending this message.
    /// </summary>
    [DataMember(IsRequired = false)]
    public string SentByCompanyCode { get { return this._sentByCompanyCode; } set { this._sentByCompanyCode = value;} }
    
    /// <summary>
    /// SentByUserCode
    /// 
    /// The Code of the user that is responsable for sending this message.
    /// </summary>
    private string _sentByUserCode;
    /// <summary>
    /// SentByUserCode
    /// 
    /// The Code of the user that is responsable for sending this message.
    /// </summary>
    [DataMember(IsRequired = false)]
    public string SentByUserCode { get { return this._sentByUserCode; } set { this._sentByUserCode = value;} }
    
    /// <summary>
    /// SignedByUserCode
    /// 
    /// The Code of the user that is responsable for signing this message.
    /// </summary>
    private string _signedByUserCode;
    /// <summary>
    /// SignedByUserCode
    /// 
    /// The Code of the user that is responsable for signing this message.
    /// </summary>
    [DataMember(IsRequired = false)]
    public string SignedByUserCode { get { return this._signedByUserCode; } set { this._signedByUserCode = value;} }
    
    /// <summary>
    /// From
    ///  
    /// </summary>
    private string _from;
    /// <summary>
    /// From
    ///  
    /// </summary>
    [DataMember(IsRequired = true)]
    public string From { get { return this._from; } set { this._from = value;} }
    
    /// <summary>
    /// FromFriendlyname
    /// 
    ///  
    /// </summary>
    private string _fromFriendlyname;
    /// <summary>
    /// FromFriendlyname
    /// 
    ///  
    /// </summary>
    [DataMember(IsRequired = true)]
    public string FromFriendlyname { get { return this._fromFriendlyname; } set { this._fromFriendlyname = value;} }
    
    /// <summary>
    /// BuyerPPI
    ///  
    /// </summary>
    private string _buyerPPI;
    /// <summary>
    /// BuyerPPI
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public string BuyerPPI { get { return this._buyerPPI; } set { this._buyerPPI = value;} }
    
    /// <summary>
    /// SupplierPPI
    ///  
    /// </summary>
    private string _supplierPPI;
    /// <summary>
    /// SupplierPPI
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public string SupplierPPI { get { return this._supplierPPI; } set { this._supplierPPI = value;} }
    
    /// <summary>
    /// FirstViewerUserCode
    /// 
    /// The Code of the user that was the first to read this message from the other party.
    /// </summary>
    private string _firstViewerUserCode;
    /// <summary>
    /// FirstViewerUserCode
    /// 
    /// The Code of the user that was the first to read this message from the other party.
    /// </summary>
    [DataMember(IsRequired = false)]
    public string FirstViewerUserCode { get { return this._firstViewerUserCode; } set { this._firstViewerUserCode = value;} }
    
    /// <summary>
    /// FirstViewerDate
    /// 
    /// The datetime when the first person from the other entity read this message.
    /// </summary>
    private Nullable<System.DateTime> _firstViewerDate;
    /// <summary>
    /// FirstViewerDate
    /// 
    /// The datetime when the first person from the other entity read this message.
    /// </summary>
    [DataMember(IsRequired = false)]
    public Nullable<System.DateTime> FirstViewerDate { get { return this._firstViewerDate; } set { this._firstViewerDate = value;} }
    
    /// <summary>
    /// MessageSide
    ///  
    /// </summary>
    private Nullable<MessageOriginSideDataContract> _messageSide;
    /// <summary>
    /// MessageSide
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public Nullable<MessageOriginSideDataContract> MessageSide { get { return this._messageSide; } set { this._messageSide = value;} }
    
    /// <summary>
    /// SendOptions
    /// 
    ///  
    /// </summary>
    private SendOptionsDataContract _sendOptions;
    /// <summary>
    /// SendOptions
    /// 
    ///  
    /// </summary>
    [DataMember(IsRequired = true)]
    public SendOptionsDataContract SendOptions { get { return this._sendOptions; } set { this._sendOptions = value;} }
    
    /// <summary>
    /// MessageState
    /// 
    ///  
    /// </summary>
    private MessageStateDataContract _messageState;
    /// <summary>
    /// MessageState
    /// 
    ///  
    /// </summary>
    [DataMember(IsRequired = true)]
    public MessageStateDataContract MessageState { get { return this._messageState; } set { this._messageState = value;} }
    
    /// <summary>
    /// ProcedureUniqueIdentifier
    ///  
    /// </summary>
    private string _procedureUniqueIdentifier;
    /// <summary>
    /// ProcedureUniqueIdentifier
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public string ProcedureUniqueIdentifier { get { return this._procedureUniqueIdentifier; } set { this._procedureUniqueIdentifier = value;} }
    
    /// <summary>
    /// ProcedureReference
    ///  
    /// </summary>
    private string _procedureReference;
    /// <summary>
    /// ProcedureReference
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public string ProcedureReference { get { return this._procedureReference; } set { this._procedureReference = value;} }
    
    /// <summary>
    /// ProcedureDescrition
    ///  
    /// </summary>
    private string _procedureDescrition;
    /// <summary>
    /// ProcedureDescrition
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public string ProcedureDescrition { get { return this._procedureDescrition; } set { this._procedureDescrition = value;} }
    
    /// <summary>
    /// ProcedureLink
    ///  
    /// </summary>
    private string _procedureLink;
    /// <summary>
    /// ProcedureLink
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public string ProcedureLink { get { return this._procedureLink; } set { this._procedureLink = value;} }
    
    /// <summary>
    /// AditionalInfo
    ///  
    /// </summary>
    private string _aditionalInfo;
    /// <summary>
    /// AditionalInfo
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public string AditionalInfo { get { return this._aditionalInfo; } set { this._aditionalInfo = value;} }
    
    /// <summary>
    /// Recipients
    ///  
    /// </summary>
    private MessageRecipientCUDListDataContract _recipients;
    /// <summary>
    /// Recipients
    ///  
    /// </summary>
    [DataMember(IsRequired = true)]
    public MessageRecipientCUDListDataContract Recipients { get { return this._recipients; } set { this._recipients = value;} }
    
    /// <summary>
    /// SignedMessage
    /// 
    /// Signed message file, only used when replying
    /// </summary>
    private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _signedMessage;
    /// <summary>
    /// SignedMessage
    /// 
    /// Signed message file, only used when replying
    /// </summary>
    [DataMember(IsRequired = false)]
    public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract SignedMessage { get { return this._signedMessage; } set { this._signedMessage = value;} }
    
    /// <summary>
    /// OriginalMessageId
    ///  
    /// </summary>
    private Nullable<long> _originalMessageId;
    /// <summary>
    /// OriginalMessageId
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public Nullable<long> OriginalMessageId { get { return this._originalMessageId; } set { this._originalMessageId = value;} }
    
    /// <summary>
    /// MessageRecipientsGroup
    /// 
    /// Message recipient group options
    /// </summary>
    private Nullable<MessageRecipientsGroupDataContract> _messageRecipientsGroup;
    /// <summary>
    /// MessageRecipientsGroup
    /// 
    /// Message recipient group options
    /// </summary>
    [DataMember(IsRequired = false)]
    public Nullable<MessageRecipientsGroupDataContract> MessageRecipientsGroup { get { return this._messageRecipientsGroup; } set { this._messageRecipientsGroup = value;} }
    
    /// <summary>
    /// AddQuestions
    /// 
    /// Should add questions to this message
    /// </summary>
    private Nullable<bool> _addQuestions;
    /// <summary>
    /// AddQuestions
    /// 
    /// Should add questions to this message
    /// </summary>
    [DataMember(IsRequired = false)]
    public Nullable<bool> AddQuestions { get { return this._addQuestions; } set { this._addQuestions = value;} }
    
    /// <summary>
    /// Questions
    /// 
    /// Questions to add to this message
    /// </summary>
    private MessageQuestionCUDListDataContract _questions;
    /// <summary>
    /// Questions
    /// 
    /// Questions to add to this message
    /// </summary>
    [DataMember(IsRequired = false)]
    public MessageQuestionCUDListDataContract Questions { get { return this._questions; } set { this._questions = value;} }
    
    /// <summary>
    /// ShouldValidateQuestionsFields
    /// 
    /// Should validate each question required fields
    /// </summary>
    private Nullable<bool> _shouldValidateQuestionsFields;
    /// <summary>
    /// ShouldValidateQuestionsFields
    /// 
    /// Should validate each question required fields
    /// </summary>
    [DataMember(IsRequired = false)]
    public Nullable<bool> ShouldValidateQuestionsFields { get { return this._shouldValidateQuestionsFields; } set { this._shouldValidateQuestionsFields = value;} }
    
    /// <summary>
    /// DocumentRefID
    ///  
    /// </summary>
    private string _documentRefID;
    /// <summary>
    /// DocumentRefID
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public string DocumentRefID { get { return this._documentRefID; } set { this._documentRefID = value;} }
    
    /// <summary>
    /// CopiedFromContractNotice
    ///  
    /// </summary>
    private Nullable<bool> _copiedFromContractNotice;
    /// <summary>
    /// CopiedFromContractNotice
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public Nullable<bool> CopiedFromContractNotice { get { return this._copiedFromContractNotice; } set { this._copiedFromContractNotice = value;} }
    
    /// <summary>
    /// DeadlineToReplyDate
    /// 
    /// The datetime when the reply message is due by the supplier config.
    /// </summary>
    private Nullable<System.DateTime> _deadlineToReplyDate;
    /// <summary>
    /// DeadlineToReplyDate
    /// 
    /// The datetime when the reply message is due by the supplier config.
    /// </summary>
    [DataMember(IsRequired = false)]
    public Nullable<System.DateTime> DeadlineToReplyDate { get { return this._deadlineToReplyDate; } set { this._deadlineToReplyDate = value;} }
    
    /// <summary>
    /// AsynchronousDocument
    /// 
    ///  
    /// </summary>
    private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncDataContract _asynchronousDocument;
    /// <summary>
    /// AsynchronousDocument
    /// 
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncDataContract AsynchronousDocument { get { return this._asynchronousDocument; } set { this._asynchronousDocument = value;} }
    
    /// <summary>
    /// AmendmentUniqueIdentifier
    /// 
    /// The procedure amendment uniqueIdentifier that this message is related to.
    /// </summary>
    private string _amendmentUniqueIdentifier;
    /// <summary>
    /// AmendmentUniqueIdentifier
    /// 
    /// The procedure amendment uniqueIdentifier that this message is related to.
    /// </summary>
    [DataMember(IsRequired = false)]
    public string AmendmentUniqueIdentifier { get { return this._amendmentUniqueIdentifier; } set { this._amendmentUniqueIdentifier = value;} }
    
    /// <summary>
    /// Id
    /// the Message Id
    /// </summary>
    private long _id;
    /// <summary>
    /// Id
    /// the Message Id
    /// </summary>
    [DataMember(IsRequired = true)]
    public long Id { get { return this._id; } set { this._id = value;} }
    
    /// <summary>
    /// MessageBoxMessagesId
    /// Message Foreign key MessageBox Id 
    /// </summary>
    private Nullable<long> _messageBoxMessagesId;
    /// <summary>
    /// MessageBoxMessagesId
    /// Message Foreign key MessageBox Id 
    /// </summary>
    [DataMember(IsRequired = false)]
    public Nullable<long> MessageBoxMessagesId { get { return this._messageBoxMessagesId; } set { this._messageBoxMessagesId = value;} }
    
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    /// <summary>
    /// MessageDataContract Extension data
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        // The serializer calls this getter when writing, to emit the unknown members it kept.
        // Returning null is allowed and means nothing extra is written.
        get { return this._extensionDataField; }
        // The serializer calls this setter during deserialization to store unknown members.
        // Replacing the stored value by hand discards what was round-tripped.
        set { this._extensionDataField = value; }
    }
}
}
