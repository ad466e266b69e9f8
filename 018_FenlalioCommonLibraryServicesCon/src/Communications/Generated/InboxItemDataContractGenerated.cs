/*
 * Describes a full inbox item as a WCF data contract, member for member the same as
 * InboxItemCreateDataContractGenerated, including which members are required. Its fields are
 * private, and its properties only read and write them, with no validation or derived values. The
 * derived InboxItemDataContract is published under the contract name InboxItem. No member sets an
 * Order, so the DataContractSerializer writes them alphabetically after any base-type members.
 * ExtensionData holds unknown incoming elements for IExtensibleDataObject.
 */
using System;
using System.Runtime.Serialization;
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    [DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.Serializable()]
    public class InboxItemDataContractGenerated: Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        #region Class Fields
        /// <summary>
        /// Fields hold exactly what the setters receive; nothing clamps, trims or checks them.
        /// </summary>
        private InboxStateDataContract _state;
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
        
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #endregion
        
        #region Appended Code
        #endregion
        
        #region Class Properties
        [DataMember(IsRequired=true)]
        public InboxStateDataContract State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }
        
        /// <summary>
        /// A DateTime value type; if it was never set, it serializes as DateTime.MinValue.
        /// </summary>
        [DataMember(IsRequired=true)]
        public System.DateTime Timestamp
        {
            get
            {
                return _timestamp;
            }
            set
            {
                _timestamp = value;
            }
        }
        
        /// <summary>
        /// Required like State: a missing AcknowledgeType element makes deserialization fail.
        /// </summary>
        [DataMember(IsRequired=true)]
        public AcknowledgeTypeDataContract AcknowledgeType
        {
            get
            {
                return _acknowledgeType;
            }
            set
            {
                _acknowledgeType = value;
            }
        }
        /// <summary>
        /// RetryCounter is a 16-bit short: 32767 is its maximum, and incrementing past it in
        /// unchecked code wraps to -32768.
        /// </summary>
        [DataMember(IsRequired=true)]
        public short RetryCounter
        {
            get
            {
                return _retryCounter;
            }
            set
            {
                _retryCounter = value;
            }
        }
        
        /// <summary>
        /// Optional, so an item whose input has no error element ends up with ErrorMessage null.
        /// </summary>
        [DataMember(IsRequired=false)]
        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            set
            {
                _errorMessage = value;
            }
        }
        
        /// <summary>
        /// Required Guid, written whether or not a value was set, because Guid is a value type.
        /// </summary>
        [DataMember(IsRequired=true)]
        public System.Guid GlobalIdentifier
        {
            get
            {
                return _globalIdentifier;
            }
            set
            {
                _globalIdentifier = value;
            }
        }
        
        /// <summary>
        /// Recipients and Sender are optional reference members, so either one may be null on a
        /// received item.
        /// </summary>
        [DataMember(IsRequired=false)]
        public CommunicationAddressCUDListDataContract Recipients
        {
            get
            {
                return _recipients;
            }
            set
            {
                _recipients = value;
            }
        }
        
        [DataMember(IsRequired=false)]
        public CommunicationAddressDataContract Sender
        {
            get
            {
                return _sender;
            }
            set
            {
                _sender = value;
            }
        }
        /// <summary>
        /// CompanyCode and UserCode are optional plain strings; nothing here checks their format or
        /// whether they are set.
        /// </summary>
        [DataMember(IsRequired=false)]
        public string CompanyCode
        {
            get
            {
                return _companyCode;
            }
            set
            {
                _companyCode = value;
            }
        }
        
        [DataMember(IsRequired=false)]
        public string UserCode
        {
            get
            {
                return _userCode;
            }
            set
            {
                _userCode = value;
            }
        }
        [DataMember(IsRequired=true)]
        public ContentTypeDataContract ContentType
        {
            get
            {
                return _contentType;
            }
            set
            {
                _contentType = value;
            }
        }
        
        /// <summary>
        /// Nullable counterpart of ContentType. It can be null, while ContentType, a required
        /// non-nullable enum, always holds some value.
        /// </summary>
        [DataMember(IsRequired=false)]
        public System.Nullable<ContentTypeDataContract> OriginalContentType
        {
            get
            {
                return _originalContentType;
            }
            set
            {
                _originalContentType = value;
            }
        }
        
        [DataMember(IsRequired=false)]
        public string ContentClassName
        {
            get
            {
                return _contentClassName;
            }
            set
            {
                _contentClassName = value;
            }
        }
        
        /// <summary>
        /// Required, yet a null string is written as a nil element that still counts as present, so
        /// ContentData can arrive null.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string ContentData
        {
            get
            {
                return _contentData;
            }
            set
            {
                _contentData = value;
            }
        }
        
        /// <summary>
        /// An unset flag is false, which is still written and meets IsRequired.
        /// </summary>
        [DataMember(IsRequired=true)]
        public bool IsExternalTransaction
        {
            get
            {
                return _isExternalTransaction;
            }
            set
            {
                _isExternalTransaction = value;
            }
        }
        
        /// <summary>
        /// ObjectUniqueId, ExternalId and InternalId are three separate optional strings; none of
        /// them is derived from another or from Id.
        /// </summary>
        [DataMember(IsRequired=false)]
        public string ObjectUniqueId
        {
            get
            {
                return _objectUniqueId;
            }
            set
            {
                _objectUniqueId = value;
            }
        }
        
        [DataMember(IsRequired=false)]
        public string ExternalId
        {
            get
            {
                return _externalId;
            }
            set
            {
                _externalId = value;
            }
        }
        
        [DataMember(IsRequired=false)]
        public string InternalId
        {
            get
            {
                return _internalId;
            }
            set
            {
                _internalId = value;
            }
        }
        
        [DataMember(IsRequired=false)]
        public string EventDescription
        {
            get
            {
                return _eventDescription;
            }
            set
            {
                _eventDescription = value;
            }
        }
        
        /// <summary>
        /// Nullable and optional: absent input leaves it without a value rather than holding the
        /// first PETEventTypeDataContract member.
        /// </summary>
        [DataMember(IsRequired=false)]
        public System.Nullable<PETEventTypeDataContract> EventType
        {
            get
            {
                return _eventType;
            }
            set
            {
                _eventType = value;
            }
        }
        
        /// <summary>
        /// Optional and independent of ContentClassName and ContentData; absent input leaves it
        /// null.
        /// </summary>
        [DataMember(IsRequired=false)]
        public string ContentFilename
        {
            get
            {
                return _contentFilename;
            }
            set
            {
                _contentFilename = value;
            }
        }
        
        /// <summary>
        /// Required: incoming XML without a Priority element is rejected.
        /// </summary>
        [DataMember(IsRequired=true)]
        public ItemPriorityDataContract Priority
        {
            get
            {
                return _priority;
            }
            set
            {
                _priority = value;
            }
        }
        
        /// <summary>
        /// Id and UniqueIdentifier are both required. An unset Id goes out as 0, and an unset
        /// UniqueIdentifier goes out as a nil element.
        /// </summary>
        [DataMember(IsRequired=true)]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public string UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
            set
            {
                _uniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Stores elements that have no matching member, so they are written back when the item is
        /// serialized again; it is not a data member itself.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        #endregion
    }
}
