/*
 * Holds the fields for creating a platform external item and is the first type argument of
 * PlatformExternalItemCUDListDataContract. Its members and their required flags match
 * PlatformExternalItemDataContractGenerated one for one. The DataContractSerializer writes them
 * after EntityDataContract's members, sorted by name. Reading fails with a SerializationException
 * when a required element is missing, while an absent optional member keeps null. Unknown incoming
 * elements are held in ExtensionData and written back out.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;



    [DataContract( Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    [System.Serializable()]
    public partial class PlatformExternalItemCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {

        /// <summary>
        /// Kept out of [Serializable] formatting; the DataContractSerializer fills and reads it
        /// only through ExtensionData.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        private string _internalIdentifier;
        /// <summary>
        /// Required: every incoming message must contain this element, though a nil element still
        /// passes, so a null string can arrive here.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string InternalIdentifier
        {
            get { return _internalIdentifier; }
            set { _internalIdentifier = value; }
        }

        private string _externalIdentifier;
        [DataMember(IsRequired=false)]
        public string ExternalIdentifier
        {
            get { return _externalIdentifier; }
            set { _externalIdentifier = value; }
        }

        private string _integrationName;
        [DataMember(IsRequired=true)]
        public string IntegrationName
        {
            get { return _integrationName; }
            set { _integrationName = value; }
        }

        private string _operationUniqueName;
        [DataMember(IsRequired=true)]
        public string OperationUniqueName
        {
            get { return _operationUniqueName; }
            set { _operationUniqueName = value; }
        }

        private IntegrationStateDataContract _state;
        [DataMember(IsRequired=true)]
        public IntegrationStateDataContract State
        {
            get { return _state; }
            set { _state = value; }
        }

        private string _from;
        [DataMember(IsRequired=true)]
        public string From
        {
            get { return _from; }
            set { _from = value; }
        }

        /// <summary>
        /// Nullable and optional: an absent element leaves null, so having no date stays distinct
        /// from DateTime.MinValue.
        /// </summary>
        private DateTime? _sentDate;
        [DataMember(IsRequired=false)]
        public DateTime? SentDate
        {
            get { return _sentDate; }
            set { _sentDate = value; }
        }

        /// <summary>
        /// Required, unlike the neighbouring ContextData and Message, so every incoming create must
        /// carry this element, nil or not.
        /// </summary>
        private string _internalData;
        [DataMember(IsRequired=true)]
        public string InternalData
        {
            get { return _internalData; }
            set { _internalData = value; }
        }

        /// <summary>
        /// Optional nullable long; null when absent, so a 0 that was sent differs from one never
        /// given.
        /// </summary>
        private long? _externalIntegrationSetting;
        [DataMember(IsRequired=false)]
        public long? ExternalIntegrationSetting
        {
            get { return _externalIntegrationSetting; }
            set { _externalIntegrationSetting = value; }
        }

        private string _contextData;
        [DataMember(IsRequired=false)]
        public string ContextData
        {
            get { return _contextData; }
            set { _contextData = value; }
        }

        private string _message;
        [DataMember(IsRequired=false)]
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        private string _to;
        [DataMember(IsRequired=true)]
        public string To
        {
            get { return _to; }
            set { _to = value; }
        }

        private DateTime? _responseDate;
        [DataMember(IsRequired=false)]
        public DateTime? ResponseDate
        {
            get { return _responseDate; }
            set { _responseDate = value; }
        }

        private string _response;
        [DataMember(IsRequired=false)]
        public string Response
        {
            get { return _response; }
            set { _response = value; }
        }

        /// <summary>
        /// Optional here, while PETSearchQueryResultSetDataContractGenerated marks its CompanyCode
        /// and UserCode as required.
        /// </summary>
        private string _companyCode;
        [DataMember(IsRequired=false)]
        public string CompanyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; }
        }

        private string _userCode;
        [DataMember(IsRequired=false)]
        public string UserCode
        {
            get { return _userCode; }
            set { _userCode = value; }
        }

        /// <summary>
        /// Required short, limited to -32768 through 32767; a new instance starts at 0, and that 0
        /// is sent like any real count because the field has no nullable form.
        /// </summary>
        private short _retryCounter;
        [DataMember(IsRequired=true)]
        public short RetryCounter
        {
            get { return _retryCounter; }
            set { _retryCounter = value; }
        }

        private string _errorMessage;
        [DataMember(IsRequired=false)]
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        private DateTime? _retryDate;
        [DataMember(IsRequired=false)]
        public DateTime? RetryDate
        {
            get { return _retryDate; }
            set { _retryDate = value; }
        }

        private string _executedBy;
        [DataMember(IsRequired=false)]
        public string ExecutedBy
        {
            get { return _executedBy; }
            set { _executedBy = value; }
        }

        private string _catalogName;
        [DataMember(IsRequired=false)]
        public string CatalogName
        {
            get { return _catalogName; }
            set { _catalogName = value; }
        }

        /// <summary>
        /// Nullable int: an absent element means null, not version 0.
        /// </summary>
        private int? _catalogVersion;
        [DataMember(IsRequired=false)]
        public int? CatalogVersion
        {
            get { return _catalogVersion; }
            set { _catalogVersion = value; }
        }

        /// <summary>
        /// The XML element name comes from the property name as written, PPI, so renaming the
        /// property changes the wire format unless the DataMember attribute is given a Name.
        /// </summary>
        private string _pPI;
        [DataMember(IsRequired=false)]
        public string PPI
        {
            get { return _pPI; }
            set { _pPI = value; }
        }

        private string _documentType;
        [DataMember(IsRequired=false)]
        public string DocumentType
        {
            get { return _documentType; }
            set { _documentType = value; }
        }

        private DateTime? _integrationRequestDate;
        [DataMember(IsRequired=false)]
        public DateTime? IntegrationRequestDate
        {
            get { return _integrationRequestDate; }
            set { _integrationRequestDate = value; }
        }

        private bool? _visibleInManager;
        [DataMember(IsRequired=false)]
        public bool? VisibleInManager
        {
            get { return _visibleInManager; }
            set { _visibleInManager = value; }
        }

        /// <summary>
        /// Declared last but not written last: members without an Order are sorted by name, so Id
        /// goes out between From and IntegrationName. As a required long, an unset Id is sent as 0.
        /// </summary>
        private long _id;
        [DataMember(IsRequired=true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

    	/// <summary>
    	/// Implements IExtensibleDataObject; copying this object member by member drops the unknown
    	/// elements kept here unless this property is copied too.
    	/// </summary>
    	public ExtensionDataObject ExtensionData
    	{ 
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
    	}
    }
}
