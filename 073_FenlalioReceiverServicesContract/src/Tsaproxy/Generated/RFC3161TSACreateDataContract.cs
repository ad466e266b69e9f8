namespace Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated
{
    using System;
    using System.Runtime.Serialization;
    
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;




    /// <summary>
    /// This is the Service Contract that represents the RFC3161TSA Service Exposed object.
    /// </summary>
    [DataContract( Namespace = "http://www.contracts.example/receiver/Tsaproxy" )] 
    [Serializable]
    public class RFC3161TSACreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        

        
#region Properties

		#region GeneratedTimeField
        /// <summary>
        /// Represents date of creation
        /// </summary>
        [DataMember( IsRequired = true )]
        public System.DateTime GeneratedTimeField
        {
            // DateTime is a value type, so an unset value serializes as the DateTime minimum
            // rather than being omitted.
            get { return _generatedTimeField; }
            // The Kind of the assigned value is kept and affects how the time is written on the
            // wire; callers should use one Kind consistently.
            set { _generatedTimeField = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private System.DateTime _generatedTimeField;
		#endregion

		#region TimeStampResponseField
        /// <summary>
        /// Represents object serialized to Base64String.
        ///
        /// Maximum Size: 2147483647 characters (nvarchar(max))
        /// </summary>
        [DataMember( IsRequired = true )]
        public string TimeStampResponseField
        {
            // Holds the timestamp response as a Base64 string, so the stored text is about four
            // thirds the size of the raw bytes: 3000 bytes become 4000 characters.
            get { return _timeStampResponseField; }
            // The stated maximum of 2147483647 characters is the nvarchar(max) limit; the message
            // size limits of the binding apply long before that.
            set { _timeStampResponseField = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private string _timeStampResponseField;
		#endregion

		#region HashData
        /// <summary>
        /// <para>Represents hashcode for the object.</para>
        ///
        /// Maximum Size: 150 characters (nvarchar(150))
        /// </summary>
        [DataMember( IsRequired = true )]
        public string HashData
        {
            // Limited to 150 characters in storage; longer values are not cut here and fail only
            // where they are stored.
            get { return _hashData; }
            // Stored as given, with no trimming or case change, so comparisons on this value
            // depend on the caller's format.
            set { _hashData = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private string _hashData;
		#endregion

		#region Id
        /// <summary>
        /// Represents a primary key of the table in which this property is indexed by.
        /// </summary>
        [DataMember( IsRequired = true )]
        public long Id
        {
            // For a create contract the Id is still required on the wire, so callers send a value
            // even before the row exists.
            get { return _id; }
            // Zero is the default when it is not assigned before sending.
            set { _id = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private long _id;
		#endregion





#endregion
 

#region Entity Serialization

        /// <summary>
        /// Cached ExtensionDataObject.
        /// </summary>
        [System.NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The SerializationData received as inputation when the DataContractSerializer deserialized this Data Contract.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Keeps members unknown to this version so they are written back when the contract is
            // serialized again.
            get { return _extensionDataField; }
            // NonSerialized on the backing field means binary serialization drops this data.
            set { _extensionDataField = value; }
        }

#endregion
    }
}

namespace Fenlalio.Receiver.Services.Contracts.Tsaproxy
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;

    using Fenlalio.Receiver.Services.Contracts.Tsaproxy;
    using Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated;
    using System;
    using System.Runtime.Serialization;
    
    #region RFC3161TSACreateDataContract
	/// <summary>
    /// This is the Service Contract that represents the RFC3161TSA Service Exposed object.
    /// </summary>
    [DataContract(Name = "RFC3161TSACreate", Namespace = "http://www.contracts.example/receiver/Tsaproxy")]
    [Serializable]
    public class RFC3161TSACreateDataContract : Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated.RFC3161TSACreateDataContractGenerated
    {
		// Empty, meant for functionaly that would conflict with the generated code.
    }
	#endregion

	#region RFC3161TSACUDListDataContract
	/// <summary>
	/// This class is meant to be used when a Service requires to bulk update.
	/// </summary>
	[DataContract(  Namespace = "http://www.contracts.example/receiver/Tsaproxy" )] 
	[Serializable]
	public class RFC3161TSACUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract< RFC3161TSACreateDataContract, RFC3161TSAUpdateDataContract> //-V3073
	{ 
	} 
	#endregion

}
