/*
 * Defines the data contract for an outbox item sent for creation. It has twenty-four data members,
 * and each one wraps a private field with a plain getter and setter that do no checks.
 * OutboxItemCreateDataContract derives from it and sets its wire name to OutboxItemCreate.
 * OutboxItemCUDListDataContract pairs that derived type with OutboxItemUpdateDataContract as its
 * create element. DataContractSerializer writes the EntityDataContract base members first, then
 * these members in alphabetical order, because none of them sets Order. So reordering the
 * declarations leaves the wire unchanged, but renaming a property changes the element name that
 * clients read and write.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public partial class OutboxItemCreateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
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
        /// This field is nullable while _contentType, of the same type, is not, so an item can
        /// state a content type without any original one. A null here is written as a nil element
        /// because EmitDefaultValue is left at its default.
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
        /// DataContractSerializer fills it through IExtensibleDataObject instead, so elements
        /// unknown to this contract survive a read followed by a write.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// IsRequired only makes deserialization fail when the element is absent. State is a value
        /// type, because the search parameters wrap it in Nullable, so an instance whose State was
        /// never assigned still serializes its default value and passes.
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
        /// The serializer does not run constructors or field initializers, so an unassigned
        /// Timestamp is sent as DateTime.MinValue, and the required check accepts it.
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
        /// Because RetryCounter is a short, it can hold only -32768 through 32767, and a sender has
        /// to fit its count in that range.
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
        /// This member is optional. A message without the element leaves ErrorMessage null, because
        /// deserialization skips constructors.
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
        /// GlobalIdentifier is required, but Guid is a value type, so an identifier the sender
        /// never assigned is still written. The required check therefore cannot tell it apart from
        /// an identifier that was assigned.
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
        /// This is a CUD list of addresses, not a plain list. It stays null when the element is
        /// absent, so code that reads it must check for null before it iterates.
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
        /// ContentType is required and non-nullable, while OriginalContentType below is its
        /// optional counterpart of the same type.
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
        /// The element must be present, but a null string is still written as a nil element and
        /// read back as null. So IsRequired does not guarantee that ContentData holds any content.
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
        /// This is a required bool; if never assigned it is false and is sent as false.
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
        /// A nullable value type: a missing element and a nil element both read back as null, so
        /// the service cannot tell them apart.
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
        /// Id is required even on this create contract, so senders must include it; if never
        /// assigned it goes out as 0.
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
        /// Like ContentData, UniqueIdentifier must appear on the wire but may still arrive as null.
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
        /// Backs IExtensibleDataObject. Deserialization normally sets this value, and replacing or
        /// clearing it drops the unknown elements from the next serialization.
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
