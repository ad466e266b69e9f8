/*
 * Describes a full update of one integration item for DataContractSerializer: the item's
 * identifiers and state, sender and receiver, payload and context, the response, retry
 * bookkeeping, catalog data, and Id with VersionNumber. The base class keeps each value in a
 * private field behind a get/set property that stores whatever it is given, and the empty subclass
 * fixes the wire name PlatformExternalItemUpdate. Ten members are required and eighteen optional;
 * a missing required element makes deserialization throw, a missing optional one leaves the field
 * at its default. No relation between values is enforced here, for example that a response date
 * follows a sent date.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No member sets Order, so the wire order is ordinal alphabetical: CatalogName first,
    /// ErrorMessage before ExecutedBy, Id between From and IntegrationName, Response before
    /// ResponseDate and RetryCounter, VisibleInManager last, whatever the declaration order below.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public class PlatformExternalItemUpdateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Required strings such as this one are checked for presence only: a null value is written
        /// as a nil element and read back as null without error.
        /// </summary>
        private string _internalIdentifier;
        
        private string _externalIdentifier;
        
        private string _integrationName;
        
        private string _operationUniqueName;
        
        private IntegrationStateDataContract _state;
        
        private string _from;
        
        /// <summary>
        /// Nullable dates are optional members; an absent element reads back as null, and a null
        /// value is written as a nil element because EmitDefaultValue is left at true.
        /// </summary>
        private System.Nullable<System.DateTime> _sentDate;
        
        private string _internalData;
        
        /// <summary>
        /// A nullable long, so "no setting" stays distinct from a setting with the value 0.
        /// </summary>
        private System.Nullable<long> _externalIntegrationSetting;
        
        private string _contextData;
        
        private string _message;
        
        private string _to;
        
        private System.Nullable<System.DateTime> _responseDate;
        
        private string _response;
        
        private string _companyCode;
        
        private string _userCode;
        
        /// <summary>
        /// A non-nullable short, so an unset counter is 0; on read, text outside the range -32768
        /// to 32767 cannot be converted and deserialization fails.
        /// </summary>
        private short _retryCounter;
        
        private string _errorMessage;
        
        private System.Nullable<System.DateTime> _retryDate;
        
        private string _executedBy;
        
        private string _catalogName;
        
        private System.Nullable<int> _catalogVersion;
        
        private string _pPI;
        
        private string _documentType;
        
        private System.Nullable<System.DateTime> _integrationRequestDate;
        
        /// <summary>
        /// Three states: null when the element is absent or nil, otherwise true or false as sent.
        /// </summary>
        private System.Nullable<bool> _visibleInManager;
        
        /// <summary>
        /// Declared near the end, yet on the wire Id travels between From and IntegrationName
        /// because of the alphabetical ordering.
        /// </summary>
        private long _id;
        
        private int _versionNumber;
        
        /// <summary>
        /// Excluded from [Serializable] binary serialization; only DataContractSerializer uses it,
        /// to carry elements unknown to this contract through a read and a later write.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string InternalIdentifier
        {
            get
            {
                return this._internalIdentifier;
            }
            set
            {
                this._internalIdentifier = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ExternalIdentifier
        {
            get
            {
                return this._externalIdentifier;
            }
            set
            {
                this._externalIdentifier = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string IntegrationName
        {
            get
            {
                return this._integrationName;
            }
            set
            {
                this._integrationName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OperationUniqueName
        {
            get
            {
                return this._operationUniqueName;
            }
            set
            {
                this._operationUniqueName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public IntegrationStateDataContract State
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
        /// From and To are both required, so every update must name both ends, even if only as nil.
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> SentDate
        {
            get
            {
                return this._sentDate;
            }
            set
            {
                this._sentDate = value;
            }
        }
        
        /// <summary>
        /// InternalData is required while ContextData is optional, so a payload without context
        /// deserializes but one without internal data does not.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string InternalData
        {
            get
            {
                return this._internalData;
            }
            set
            {
                this._internalData = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> ExternalIntegrationSetting
        {
            get
            {
                return this._externalIntegrationSetting;
            }
            set
            {
                this._externalIntegrationSetting = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ContextData
        {
            get
            {
                return this._contextData;
            }
            set
            {
                this._contextData = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Message
        {
            get
            {
                return this._message;
            }
            set
            {
                this._message = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string To
        {
            get
            {
                return this._to;
            }
            set
            {
                this._to = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> ResponseDate
        {
            get
            {
                return this._responseDate;
            }
            set
            {
                this._responseDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Response
        {
            get
            {
                return this._response;
            }
            set
            {
                this._response = value;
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
        /// Required although it defaults to 0, so a sender that never retried still writes the
        /// element.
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
        /// Optional; null when no retry time was sent, with no link to RetryCounter checked here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> RetryDate
        {
            get
            {
                return this._retryDate;
            }
            set
            {
                this._retryDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ExecutedBy
        {
            get
            {
                return this._executedBy;
            }
            set
            {
                this._executedBy = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CatalogName
        {
            get
            {
                return this._catalogName;
            }
            set
            {
                this._catalogName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> CatalogVersion
        {
            get
            {
                return this._catalogVersion;
            }
            set
            {
                this._catalogVersion = value;
            }
        }
        
        /// <summary>
        /// Optional string, carried as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string PPI
        {
            get
            {
                return this._pPI;
            }
            set
            {
                this._pPI = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentType
        {
            get
            {
                return this._documentType;
            }
            set
            {
                this._documentType = value;
            }
        }
        
        /// <summary>
        /// Optional like the other dates; an absent element leaves it null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> IntegrationRequestDate
        {
            get
            {
                return this._integrationRequestDate;
            }
            set
            {
                this._integrationRequestDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> VisibleInManager
        {
            get
            {
                return this._visibleInManager;
            }
            set
            {
                this._visibleInManager = value;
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
        
        /// <summary>
        /// Required int; stored and returned as set, with no comparison or increment in this class.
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
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
    
    
    /// <summary>
    /// Adds no members; the Name sets the wire name PlatformExternalItemUpdate while the members
    /// keep the base contract's namespace.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="PlatformExternalItemUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public class PlatformExternalItemUpdateDataContract : PlatformExternalItemUpdateDataContractGenerated
    {
    }
}
