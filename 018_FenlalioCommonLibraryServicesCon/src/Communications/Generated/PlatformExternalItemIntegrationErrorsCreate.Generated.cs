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
    public class PlatformExternalItemIntegrationErrorsCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The item id is required; the error code and message are optional and may arrive as null.
        /// </summary>
        private long _platformExternalItemId;
        private string _errorSentenceCode;
        private string _errorMessage;
        /// <summary>
        /// Id is required on the wire even for a create, so a new error carries zero unless a value
        /// is set.
        /// </summary>
        private long _id;
        /// <summary>
        /// NonSerialized keeps the in-memory extension data out of binary serialization.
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
		/// Holds elements from newer contract versions so they are not lost on a round trip.
		/// </summary>
		public ExtensionDataObject ExtensionData 
		{
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
		}
    }
}
