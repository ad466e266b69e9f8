namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Entity data class for the entity represented by table 'PlatformExternalItemIntegrationErrors'
    /// </summary>
    [DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [Serializable()]
    public class PlatformExternalItemIntegrationErrorsUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The same members as the create contract, plus a required version number.
        /// </summary>
        private long _platformExternalItemId;
        private string _errorSentenceCode;
        private string _errorMessage;
        private long _id;
        /// <summary>
        /// Send the version that was read so the row's current version can be compared against it;
        /// it is required, so an unset value goes out as zero.
        /// </summary>
        private int _versionNumber;
        /// <summary>
        /// Extension data stays in memory only and is excluded from binary serialization.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Gets or sets the PlatformExternalItemId property.
		/// </summary>
		[DataMember(IsRequired=true)]
		public long PlatformExternalItemId
		{
            get { return _platformExternalItemId; }
            set { _platformExternalItemId = value; }
		}

		/// <summary>
		/// Gets or sets the ErrorSentenceCode property.
		/// </summary>
		[DataMember(IsRequired=false)]
		public string ErrorSentenceCode
		{
            get { return _errorSentenceCode; }
            set { _errorSentenceCode = value; }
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
		/// Gets or sets the Id property.
		/// </summary>
		[DataMember(IsRequired=true)]
		public long Id
		{
            get { return _id; }
            set { _id = value; }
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
		/// Preserves unknown elements from newer versions across a round trip.
		/// </summary>
		public ExtensionDataObject ExtensionData 
		{
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
		}
    }
}
