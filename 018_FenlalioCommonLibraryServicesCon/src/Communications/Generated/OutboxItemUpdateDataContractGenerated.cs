/*
 * Describes the full state of one outbox item as a WCF data contract. It covers delivery state,
 * retry count and error, sender and recipients, the content with its type and class name, external
 * and internal references, priority, and the Id, UniqueIdentifier and VersionNumber of the record.
 * The Generated class holds fields and serialized properties, and the derived
 * OutboxItemUpdateDataContract gives the wire name OutboxItemUpdate. If a member marked
 * IsRequired=true is missing as an element when a message is read, the DataContractSerializer
 * rejects the message. This level's members are written after base-type members in alphabetical
 * order, starting AcknowledgeType, CompanyCode, ContentClassName, ContentData.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.Serializable]
    public partial class OutboxItemUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Keeps unrecognized elements from deserialization so they survive a round trip.
        /// NonSerialized excludes it from [Serializable] field serialization.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// State, AcknowledgeType, ContentType and Priority are non-nullable and required. An
        /// unassigned one is still written, holding the enum's default value, rather than being
        /// left out.
        /// </summary>
        private OutboxStateDataContract _state;
        
        /// <summary>
        /// Required and non-nullable, so if it is never assigned it is sent as DateTime.MinValue.
        /// </summary>
        private System.DateTime _timestamp;
        
        private AcknowledgeTypeDataContract _acknowledgeType;
        
        /// <summary>
        /// A short, so it holds at most 32767. Incrementing past that wraps to a negative number in
        /// an unchecked context.
        /// </summary>
        private short _retryCounter;
        
        /// <summary>
        /// Optional on the wire, so reading a message that omits it leaves the property null.
        /// </summary>
        private string _errorMessage;
        
        private System.Guid _globalIdentifier;
        
        /// <summary>
        /// Recipients and Sender are optional reference members. Code reading them must allow for
        /// null after deserializing a message that omits them.
        /// </summary>
        private CommunicationAddressCUDListDataContract _recipients;
        
        private CommunicationAddressDataContract _sender;
        
        private string _companyCode;
        
        private string _userCode;
        
        private ContentTypeDataContract _contentType;
        
        /// <summary>
        /// Nullable, unlike the required ContentType beside it, so a message can carry a current
        /// content type while leaving this one unset.
        /// </summary>
        private System.Nullable<ContentTypeDataContract> _originalContentType;
        
        private string _contentClassName;
        
        /// <summary>
        /// Required means only that the element must be present when read. A null string still
        /// satisfies this, because the serializer writes null as a nil element.
        /// </summary>
        private string _contentData;
        
        /// <summary>
        /// A required bool, so an unassigned value goes out as false.
        /// </summary>
        private bool _isExternalTransaction;
        
        private string _objectUniqueId;
        
        private string _externalId;
        
        private string _internalId;
        
        private string _eventDescription;
        
        /// <summary>
        /// Nullable, unlike the required enums in this class, so it can be absent.
        /// </summary>
        private System.Nullable<PETEventTypeDataContract> _eventType;
        
        private string _contentFilename;
        
        private ItemPriorityDataContract _priority;
        
        /// <summary>
        /// Id, UniqueIdentifier and VersionNumber are all required. An unset Id or VersionNumber is
        /// sent as 0.
        /// </summary>
        private long _id;
        
        private string _uniqueIdentifier;
        
        private int _versionNumber;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Each property only reads or writes its backing field, with no validation or change
        /// tracking. The DataMember attributes on the properties, not on the private fields, decide
        /// what is serialized.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public OutboxStateDataContract State {
            get {
                return this._state;
            }
            set {
                this._state = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime Timestamp {
            get {
                return this._timestamp;
            }
            set {
                this._timestamp = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AcknowledgeTypeDataContract AcknowledgeType {
            get {
                return this._acknowledgeType;
            }
            set {
                this._acknowledgeType = value;
            }
        }
        
        /// <summary>
        /// There is no range check, so any short, including a negative one, is accepted and sent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short RetryCounter {
            get {
                return this._retryCounter;
            }
            set {
                this._retryCounter = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                this._errorMessage = value;
            }
        }
        
        /// <summary>
        /// This class never generates the value, so the caller must assign it before sending.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid GlobalIdentifier {
            get {
                return this._globalIdentifier;
            }
            set {
                this._globalIdentifier = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public CommunicationAddressCUDListDataContract Recipients {
            get {
                return this._recipients;
            }
            set {
                this._recipients = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public CommunicationAddressDataContract Sender {
            get {
                return this._sender;
            }
            set {
                this._sender = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserCode {
            get {
                return this._userCode;
            }
            set {
                this._userCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ContentTypeDataContract ContentType {
            get {
                return this._contentType;
            }
            set {
                this._contentType = value;
            }
        }
        
        /// <summary>
        /// When null it is written as a nil element rather than omitted, since EmitDefaultValue
        /// keeps its default of true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<ContentTypeDataContract> OriginalContentType {
            get {
                return this._originalContentType;
            }
            set {
                this._originalContentType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ContentClassName {
            get {
                return this._contentClassName;
            }
            set {
                this._contentClassName = value;
            }
        }
        
        /// <summary>
        /// ContentData is required, while ContentClassName and ContentFilename beside it are
        /// optional strings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ContentData {
            get {
                return this._contentData;
            }
            set {
                this._contentData = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsExternalTransaction {
            get {
                return this._isExternalTransaction;
            }
            set {
                this._isExternalTransaction = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ObjectUniqueId {
            get {
                return this._objectUniqueId;
            }
            set {
                this._objectUniqueId = value;
            }
        }
        
        /// <summary>
        /// ExternalId, InternalId and ObjectUniqueId are optional strings, separate from the
        /// required UniqueIdentifier and the long Id.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ExternalId {
            get {
                return this._externalId;
            }
            set {
                this._externalId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string InternalId {
            get {
                return this._internalId;
            }
            set {
                this._internalId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string EventDescription {
            get {
                return this._eventDescription;
            }
            set {
                this._eventDescription = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<PETEventTypeDataContract> EventType {
            get {
                return this._eventType;
            }
            set {
                this._eventType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ContentFilename {
            get {
                return this._contentFilename;
            }
            set {
                this._contentFilename = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ItemPriorityDataContract Priority {
            get {
                return this._priority;
            }
            set {
                this._priority = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniqueIdentifier {
            get {
                return this._uniqueIdentifier;
            }
            set {
                this._uniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Like Id, it has no check here, so zero or negative values pass through serialization
        /// unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    [System.Runtime.Serialization.DataContractAttribute(Name="OutboxItemUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.Serializable]
    public partial class OutboxItemUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.OutboxItemUpdateDataContractGenerated {
    }
}
