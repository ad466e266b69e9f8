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
    public class PlatformExternalItemIntegrationErrorsDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Same members as the create contract but with no version number, so this read shape
        /// cannot be used for a version-checked update.
        /// </summary>
        private long _platformExternalItemId;
        private string _errorSentenceCode;
        private string _errorMessage;
        /// <summary>
        /// Required on the wire; an unset Id serializes as zero.
        /// </summary>
        private long _id;
        /// <summary>
        /// Extension data is kept only in memory and excluded from binary serialization.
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
		/// Keeps unknown elements from newer senders across a round trip.
		/// </summary>
		public ExtensionDataObject ExtensionData 
		{
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
		}
    }
}
