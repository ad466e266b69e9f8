/*
 * Defines the full field set for updating an inbox item as a WCF data contract: state, timing,
 * retry and error details, sender and recipients, content, external-transaction data, event
 * details, priority, and the identity fields Id, UniqueIdentifier and VersionNumber. Twelve of its
 * twenty-five data members are marked required, including the strings ContentData and
 * UniqueIdentifier, so a missing element for any of them makes deserialization fail; the rest read
 * back as null or default when absent. InboxItemUpdateDataContract derives from
 * InboxItemUpdateDataContractGenerated and only renames the contract to InboxItemUpdate on the
 * wire. The class holds data only and enforces no rule between its fields.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.procurement-hub.example/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public partial class InboxItemUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A value type (it appears inside Nullable in the search parameters), so an unset state is
        /// sent as its default rather than being left out.
        /// </summary>
        private InboxStateDataContract _state;
        
        /// <summary>
        /// Required; an unset DateTime goes out as DateTime.MinValue.
        /// </summary>
        private System.DateTime _timestamp;
        
        private AcknowledgeTypeDataContract _acknowledgeType;
        
        /// <summary>
        /// A short holds -32768 to 32767, and incrementing past 32767 wraps to -32768 in unchecked
        /// code, so keep any retry arithmetic within that range.
        /// </summary>
        private short _retryCounter;
        
        /// <summary>
        /// Optional; null when no error text was sent.
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// Required; as a struct it is always written, so the required check only catches a sender
        /// that leaves the element out.
        /// </summary>
        private System.Guid _globalIdentifier;
        
        /// <summary>
        /// Typed as CommunicationAddressCUDListDataContract, a different type from the single
        /// CommunicationAddressDataContract used for Sender; optional, so it may be null.
        /// </summary>
        private CommunicationAddressCUDListDataContract _recipients;
        
        /// <summary>
        /// Optional; null when the sender element is absent.
        /// </summary>
        private CommunicationAddressDataContract _sender;
        
        /// <summary>
        /// CompanyCode and UserCode are free strings; nothing here checks them against any list.
        /// </summary>
        private string _companyCode;
        
        private string _userCode;
        
        /// <summary>
        /// Required, while OriginalContentType below is a nullable of the same type, so null there
        /// marks that no separate original type was sent.
        /// </summary>
        private ContentTypeDataContract _contentType;
        
        private System.Nullable<ContentTypeDataContract> _originalContentType;
        
        private string _contentClassName;
        
        /// <summary>
        /// Required, yet DataContractSerializer accepts a nil element for a string, so ContentData
        /// can still arrive as null; only a missing element fails.
        /// </summary>
        private string _contentData;
        
        /// <summary>
        /// Required; false when unset.
        /// </summary>
        private bool _isExternalTransaction;
        
        /// <summary>
        /// ObjectUniqueId, ExternalId and InternalId are three separate optional strings; nothing
        /// here ties them to Id or to each other.
        /// </summary>
        private string _objectUniqueId;
        
        private string _externalId;
        
        private string _internalId;
        
        private string _eventDescription;
        
        /// <summary>
        /// Nullable value type; null when no event type was sent, and EventDescription is
        /// independent of it.
        /// </summary>
        private System.Nullable<PETEventTypeDataContract> _eventType;
        
        private string _contentFilename;
        
        /// <summary>
        /// Required; when unset it is sent as the default value of ItemPriorityDataContract.
        /// </summary>
        private ItemPriorityDataContract _priority;
        
        /// <summary>
        /// Required long; an unset Id is sent as 0.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Required like ContentData: the element must be present, but it may be nil.
        /// </summary>
        private string _uniqueIdentifier;
        
        /// <summary>
        /// Required int; 0 when unset.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// Kept out of formatter serialization; filled through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Members are written in ordinal order, from AcknowledgeType first to VersionNumber last.
        /// CompanyCode precedes the Content members ('m' before 'n'), and those run
        /// ContentClassName, ContentData, ContentFilename, ContentType by the letter after
        /// "Content" (C, D, F, T). A required element sent out of this order is not matched, and
        /// deserialization fails.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public InboxStateDataContract State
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
        /// A nil element is accepted here, so readers of ContentData still need a null check.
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
        /// Unmatched elements from an incoming update are kept here, so re-sending the object does
        /// not drop them.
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
        
        /// <summary>
        /// Leaves every member at its default; required members are still written with those
        /// defaults.
        /// </summary>
        public InboxItemUpdateDataContractGenerated()
        : 
                base()
        {
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="InboxItemUpdate", Namespace="http://www.procurement-hub.example/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public partial class InboxItemUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.InboxItemUpdateDataContractGenerated
    {
        
        public InboxItemUpdateDataContract()
        : 
                base()
        {
        }
    }
}
