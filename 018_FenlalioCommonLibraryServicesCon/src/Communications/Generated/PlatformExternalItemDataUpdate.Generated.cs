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
    public class PlatformExternalItemDataUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Every member here is marked IsRequired, so the serializer rejects a message that omits
        /// any of them, even when the value is zero or null.
        /// </summary>
        private long _platformExternalId;
        private string _externalAction;
        private string _previousOperationUniqueName;
        private long _id;
        /// <summary>
        /// VersionNumber travels with the update so the row's current version can be compared
        /// against it; send the value that was read, not a new one.
        /// </summary>
        private int _versionNumber;
        /// <summary>
        /// The extension data lives only in memory; NonSerialized keeps it out of binary
        /// serialization of this Serializable class.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Gets or sets the PlatformExternalId property.
		/// </summary>
		[DataMember(IsRequired=true)]
		public long PlatformExternalId
		{
            get { return _platformExternalId; }
            set { _platformExternalId = value; }
		}

		/// <summary>
		/// Gets or sets the ExternalAction property.
		/// </summary>
		[DataMember(IsRequired=true)]
		public string ExternalAction
		{
            get { return _externalAction; }
            set { _externalAction = value; }
		}

		/// <summary>
		/// Gets or sets the PreviousOperationUniqueName property.
		/// </summary>
		[DataMember(IsRequired=true)]
		public string PreviousOperationUniqueName
		{
            get { return _previousOperationUniqueName; }
            set { _previousOperationUniqueName = value; }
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
		/// Holds elements from a newer contract that this type does not know, so a round trip does
		/// not drop them.
		/// </summary>
		public ExtensionDataObject ExtensionData 
		{
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
		}
    }
}
