namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Data contract class for the query represented by the query 'PlatformExternalItemSelecterGroup'
    /// </summary>
    [DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [Serializable()]
    public class PlatformExternalItemSelecterGroupDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// A compact row for the 'PlatformExternalItemSelecterGroup' query: id, error message,
        /// state, integration and version.
        /// </summary>
        private long _id;
        /// <summary>
        /// The only optional member; it may be null.
        /// </summary>
        private string _errorMessage;
        /// <summary>
        /// Required, but as a reference it may still arrive null; check it before use.
        /// </summary>
        private IntegrationStateDataContract _state;
        private string _integrationName;
        /// <summary>
        /// Version of the row at read time, kept for a later version check.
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
		/// Gets or sets the ErrorMessage property.
		/// </summary>
		[DataMember(IsRequired=false)]
		public string ErrorMessage
		{
            get { return _errorMessage; }
            set { _errorMessage = value; }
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
