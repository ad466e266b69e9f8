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
    public class PlatformExternalItemInternalViewDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// A view of the PlatformExternalItem row: identity, operation, data, response, state and
        /// version.
        /// </summary>
        private long _id;
        private string _internalIdentifier;
        private string _operationUniqueName;
        private string _internalData;
        /// <summary>
        /// Response is the only optional member; it may be null, while the other members are
        /// required.
        /// </summary>
        private string _response;
        /// <summary>
        /// State is a required reference member, so a null State still satisfies IsRequired because
        /// the element is present.
        /// </summary>
        private IntegrationStateDataContract _state;
        private string _integrationName;
        /// <summary>
        /// Carry the read version unchanged when this view feeds an update.
        /// </summary>
        private int _versionNumber;
        /// <summary>
        /// Extension data is excluded from binary serialization.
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
		/// Gets or sets the InternalIdentifier property.
		/// </summary>
		[DataMember(IsRequired=true)]
		public string InternalIdentifier
		{
            get { return _internalIdentifier; }
            set { _internalIdentifier = value; }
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
		/// Gets or sets the InternalData property.
		/// </summary>
		[DataMember(IsRequired=true)]
		public string InternalData
		{
            get { return _internalData; }
            set { _internalData = value; }
		}

		/// <summary>
		/// Gets or sets the Response property.
		/// </summary>
		[DataMember(IsRequired=false)]
		public string Response
		{
            get { return _response; }
            set { _response = value; }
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
		/// Gets or sets the IntegrationName property.
		/// </summary>
		[DataMember(IsRequired=true)]
		public string IntegrationName
		{
            get { return _integrationName; }
            set { _integrationName = value; }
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
		/// Keeps unknown elements from newer senders across a round trip.
		/// </summary>
		public ExtensionDataObject ExtensionData 
		{
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
		}
    }
}
