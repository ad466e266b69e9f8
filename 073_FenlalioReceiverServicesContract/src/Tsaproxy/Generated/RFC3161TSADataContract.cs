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
    public class RFC3161TSADataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        

        
#region Properties

		#region GeneratedTimeField
        /// <summary>
        /// Represents date of creation
        /// </summary>
        [DataMember( IsRequired = true )]
        public System.DateTime GeneratedTimeField
        {
            // Same fields as the create and update contracts, so mapping between them is field for
            // field apart from VersionNumber on update.
            get { return _generatedTimeField; }
            // An unassigned value goes out as the DateTime minimum, since IsRequired does not
            // reject default values.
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
            // Base64 text of the timestamp response; decoding is up to the consumer, as nothing
            // here checks the format.
            get { return _timeStampResponseField; }
            // Every 3 bytes of response become 4 characters, so a 6000 byte response is 8000
            // characters.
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
            // The 150 character limit is only stated here; nothing in this contract enforces it.
            get { return _hashData; }
            // Compared as given, since this contract does not normalise case or whitespace.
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
            // The key of the stored row; zero is what a contract gets when no Id was assigned.
            get { return _id; }
            // Stored as given; nothing here checks for zero or negative keys.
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
            // Kept for round trips through DataContractSerializer only.
            get { return _extensionDataField; }
            // The backing field is NonSerialized, so binary copies lose this data.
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
    
    #region RFC3161TSADataContract
	/// <summary>
    /// This is the Service Contract that represents the RFC3161TSA Service Exposed object.
    /// </summary>
    [DataContract(Name = "RFC3161TSA", Namespace = "http://www.contracts.example/receiver/Tsaproxy")]
    [Serializable]
    public class RFC3161TSADataContract : Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated.RFC3161TSADataContractGenerated
    {
		// Empty, meant for functionaly that would conflict with the generated code.
    }
	#endregion

}
