/*
 * Defines the full outbox item returned by reads. It has the same twenty-four members, types and
 * IsRequired flags as OutboxItemCreateDataContractGenerated, but the two are separate types. So a
 * member added to one does not appear in the other, and copying between them has to be done member
 * by member. OutboxItemDataContract derives from this class and names the contract OutboxItem.
 * OutboxItemGetByIdResponseMessage returns one as its QueryResult.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public partial class OutboxItemDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private OutboxStateDataContract _state;
        
        private System.DateTime _timestamp;
        
        private AcknowledgeTypeDataContract _acknowledgeType;
        
        private short _retryCounter;
        
        private string _errorMessage;
        
        private System.Guid _globalIdentifier;
        
        private CommunicationAddressCUDListDataContract _recipients;
        
        private CommunicationAddressDataContract _sender;
        
        private string _companyCode;
        
        private string _userCode;
        
        private ContentTypeDataContract _contentType;
        
        /// <summary>
        /// OriginalContentType is optional and nullable while ContentType is required, so a read
        /// can return an item with no original content type at all.
        /// </summary>
        private System.Nullable<ContentTypeDataContract> _originalContentType;
        
        private string _contentClassName;
        
        private string _contentData;
        
        private bool _isExternalTransaction;
        
        private string _objectUniqueId;
        
        private string _externalId;
        
        private string _internalId;
        
        private string _eventDescription;
        
        private System.Nullable<PETEventTypeDataContract> _eventType;
        
        private string _contentFilename;
        
        private ItemPriorityDataContract _priority;
        
        private long _id;
        
        private string _uniqueIdentifier;
        
        /// <summary>
        /// NonSerialized keeps this field out of formatters driven by the Serializable attribute.
        /// DataContractSerializer handles it through IExtensibleDataObject, so elements unknown to
        /// this contract are written back unchanged.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Required only on the wire. State is a value type, so an unassigned State still goes out
        /// as its default value and deserializes without error.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public OutboxStateDataContract State
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }
        
        /// <summary>
        /// The serializer sets fields directly without running constructors, so a reply that leaves
        /// Timestamp unassigned carries DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime Timestamp
        {
            get
            {
                return this._timestamp;
            }
            set
            {
                this._timestamp = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AcknowledgeTypeDataContract AcknowledgeType
        {
            get
            {
                return this._acknowledgeType;
            }
            set
            {
                this._acknowledgeType = value;
            }
        }
        
        /// <summary>
        /// RetryCounter is limited to the short range of -32768 through 32767, the same range as
        /// the dashboard row's RetryCounter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short RetryCounter
        {
            get
            {
                return this._retryCounter;
            }
            set
            {
                this._retryCounter = value;
            }
        }
        
        /// <summary>
        /// Optional, so the element may be absent, and ErrorMessage is then null on the reader's
        /// side.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
            }
        }
        
        /// <summary>
        /// Guid is a value type, so the required flag is met even when the sender never assigned an
        /// identifier.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid GlobalIdentifier
        {
            get
            {
                return this._globalIdentifier;
            }
            set
            {
                this._globalIdentifier = value;
            }
        }
        
        /// <summary>
        /// Recipients stays null when the element is absent, and callers must check it before they
        /// enumerate the addresses.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public CommunicationAddressCUDListDataContract Recipients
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
        /// Sender is optional, so a missing element leaves it null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public CommunicationAddressDataContract Sender
        {
            get
            {
                return this._sender;
            }
            set
            {
                this._sender = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserCode
        {
            get
            {
                return this._userCode;
            }
            set
            {
                this._userCode = value;
            }
        }
        
        /// <summary>
        /// ContentType is required and non-nullable; OriginalContentType beside it is the optional
        /// member of the same type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ContentTypeDataContract ContentType
        {
            get
            {
                return this._contentType;
            }
            set
            {
                this._contentType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<ContentTypeDataContract> OriginalContentType
        {
            get
            {
                return this._originalContentType;
            }
            set
            {
                this._originalContentType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ContentClassName
        {
            get
            {
                return this._contentClassName;
            }
            set
            {
                this._contentClassName = value;
            }
        }
        
        /// <summary>
        /// A null ContentData passes the required check, because the element is still emitted as
        /// nil and read back as null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ContentData
        {
            get
            {
                return this._contentData;
            }
            set
            {
                this._contentData = value;
            }
        }
        
        /// <summary>
        /// An unassigned flag deserializes as false, so false and never-set look the same to the
        /// reader.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsExternalTransaction
        {
            get
            {
                return this._isExternalTransaction;
            }
            set
            {
                this._isExternalTransaction = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ObjectUniqueId
        {
            get
            {
                return this._objectUniqueId;
            }
            set
            {
                this._objectUniqueId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ExternalId
        {
            get
            {
                return this._externalId;
            }
            set
            {
                this._externalId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string InternalId
        {
            get
            {
                return this._internalId;
            }
            set
            {
                this._internalId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string EventDescription
        {
            get
            {
                return this._eventDescription;
            }
            set
            {
                this._eventDescription = value;
            }
        }
        
        /// <summary>
        /// Missing and nil elements both read back as null here, so the reader cannot distinguish
        /// them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<PETEventTypeDataContract> EventType
        {
            get
            {
                return this._eventType;
            }
            set
            {
                this._eventType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ContentFilename
        {
            get
            {
                return this._contentFilename;
            }
            set
            {
                this._contentFilename = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ItemPriorityDataContract Priority
        {
            get
            {
                return this._priority;
            }
            set
            {
                this._priority = value;
            }
        }
        
        /// <summary>
        /// The identifier is a long, the same type that OutboxItemGetByIdRequestMessage takes as
        /// its Id.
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
        /// UniqueIdentifier is required on the wire but can still carry null, the same as
        /// ContentData.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniqueIdentifier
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
        /// The serializer fills this during reads. Keeping it lets a reply be forwarded without
        /// losing newer members.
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
