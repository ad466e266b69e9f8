namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Entity data class for the entity represented by table 'PlatformExternalItem'
    /// </summary>
    [DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [Serializable()]
    public class PlatformExternalItemItemToProcessDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The full processing view of the item: payload, context, operation, company and user,
        /// retry and error details, integration and catalog, and version.
        /// </summary>
        private long _id;
        private IntegrationStateDataContract _state;
        private string _internalIdentifier;
        private string _internalData;
        /// <summary>
        /// ContextData, CompanyCode, UserCode, ExecutedBy, ErrorMessage and CatalogName are
        /// optional and may be null; code reading them must allow for that.
        /// </summary>
        private string _contextData;
        private string _operationUniqueName;
        private string _companyCode;
        private string _userCode;
        private string _executedBy;
        /// <summary>
        /// RetryCounter is a short, so its value is held in the range minus 32768 to 32767 on this
        /// contract.
        /// </summary>
        private short _retryCounter;
        /// <summary>
        /// ErrorMessage may be null, for example when no error has been recorded.
        /// </summary>
        private string _errorMessage;
        private string _integrationName;
        private string _catalogName;
        /// <summary>
        /// Nullable, so an absent catalog version stays null rather than becoming zero.
        /// </summary>
        private Nullable<int> _catalogVersion;
        /// <summary>
        /// Pass this version back unchanged when the item is updated after processing.
        /// </summary>
        private int _versionNumber;
        /// <summary>
        /// Kept in memory only; excluded from binary serialization.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Gets or sets the Id property.
		/// </summary>
		[DataMember(IsRequired=true)]
		public long Id
		{
            get { return _id; }
            set { _id = value; }
		}

		/// <summary>
		/// Gets or sets the State property.
		/// </summary>
		[DataMember(IsRequired=true)]
		public IntegrationStateDataContract State
		{
            get { return _state; }
            set { _state = value; }
		}

		/// <summary>
		/// Gets or sets the InternalIdentifier property.
		/// </summary>
		[DataMember(IsRequired=true)]
		public string InternalIdentifier
		{
            get { return _internalIdentifier; }
            set { _internalIdentifier = value; }
		}

		/// <summary>
		/// Gets or sets the InternalData property.
		/// </summary>
		[DataMember(IsRequired=true)]
		public string InternalData
		{
            get { return _internalData; }
            set { _internalData = value; }
		}

		/// <summary>
		/// Gets or sets the ContextData property.
		/// </summary>
		[DataMember(IsRequired=false)]
		public string ContextData
		{
            get { return _contextData; }
            set { _contextData = value; }
		}

		/// <summary>
		/// Gets or sets the OperationUniqueName property.
		/// </summary>
		[DataMember(IsRequired=true)]
		public string OperationUniqueName
		{
            get { return _operationUniqueName; }
            set { _operationUniqueName = value; }
		}

		/// <summary>
		/// Gets or sets the CompanyCode property.
		/// </summary>
		[DataMember(IsRequired=false)]
		public string CompanyCode
		{
            get { return _companyCode; }
            set { _companyCode = value; }
		}

		/// <summary>
		/// Gets or sets the UserCode property.
		/// </summary>
		[DataMember(IsRequired=false)]
		public string UserCode
		{
            get { return _userCode; }
            set { _userCode = value; }
		}

		/// <summary>
		/// Gets or sets the ExecutedBy property.
		/// </summary>
		[DataMember(IsRequired=false)]
		public string ExecutedBy
		{
            get { return _executedBy; }
            set { _executedBy = value; }
		}

		/// <summary>
		/// Gets or sets the RetryCounter property.
		/// </summary>
		[DataMember(IsRequired=true)]
		public short RetryCounter
		{
            get { return _retryCounter; }
            set { _retryCounter = value; }
		}

		/// <summary>
		/// Gets or sets the ErrorMessage property.
		/// </summary>
		[DataMember(IsRequired=false)]
		public string ErrorMessage
		{
            get { return _errorMessage; }
            set { _errorMessage = value; }
		}

		/// <summary>
		/// Gets or sets the IntegrationName property.
		/// </summary>
		[DataMember(IsRequired=true)]
		public string IntegrationName
		{
            get { return _integrationName; }
            set { _integrationName = value; }
		}

		/// <summary>
		/// Gets or sets the CatalogName property.
		/// </summary>
		[DataMember(IsRequired=false)]
		public string CatalogName
		{
            get { return _catalogName; }
            set { _catalogName = value; }
		}

		/// <summary>
		/// Gets or sets the CatalogVersion property.
		/// </summary>
		[DataMember(IsRequired=false)]
		public Nullable<int> CatalogVersion
		{
            get { return _catalogVersion; }
            set { _catalogVersion = value; }
		}

		/// <summary>
		/// Gets or sets the VersionNumber property.
		/// </summary>
		[DataMember(IsRequired=true)]
		public int VersionNumber
		{
            get { return _versionNumber; }
            set { _versionNumber = value; }
		}

		/// <summary>
		/// Preserves elements from newer contract versions on a round trip.
		/// </summary>
		public ExtensionDataObject ExtensionData 
		{
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
		}
    }
}
