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
    public class RFC3161TSAUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        

        
#region Properties

		#region GeneratedTimeField
        /// <summary>
        /// Represents date of creation
        /// </summary>
        [DataMember( IsRequired = true )]
        public System.DateTime GeneratedTimeField
        {
            // Sent as part of every update, so a stale value read earlier is written back unless
            // the caller refreshes it.
            get { return _generatedTimeField; }
            // An unset value goes out as the DateTime minimum rather than being left out.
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
            // The update carries the whole Base64 response, not a change to it, so a null here is
            // sent as null.
            get { return _timeStampResponseField; }
            // Base64 grows the data by a third: 300 bytes become 400 characters.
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
            // The update sends the full value with the 150 character storage limit; nothing here
            // checks it.
            get { return _hashData; }
            // Stored as given, so the same hash in another case or format counts as a different
            // value.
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
            // Picks the row the update applies to; an unassigned Id is zero.
            get { return _id; }
            // Stored as given; nothing here checks it against an existing row.
            set { _id = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private long _id;
		#endregion

		#region VersionNumber
        /// <summary>
        /// This field is used to do an optimistic approach during concorrent updates.
        /// </summary>
        [DataMember( IsRequired = true )]
        public int VersionNumber
        {
            // Carry the version from the last read; the optimistic check compares it with the
            // stored row during concurrent updates.
            get { return _versionNumber; }
            // A value type, so an omitted assignment sends zero, which is taken as a real version
            // number.
            set { _versionNumber = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private int _versionNumber;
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
            // Keeps unknown members across a round trip through DataContractSerializer.
            get { return _extensionDataField; }
            // Dropped by binary serialization because the backing field is NonSerialized.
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
    
    #region RFC3161TSAUpdateDataContract
	/// <summary>
    /// This is the Service Contract that represents the RFC3161TSA Service Exposed object.
    /// </summary>
    [DataContract(Name = "RFC3161TSAUpdate", Namespace = "http://www.contracts.example/receiver/Tsaproxy")]
    [Serializable]
    public class RFC3161TSAUpdateDataContract : Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated.RFC3161TSAUpdateDataContractGenerated
    {
		// Empty, meant for functionaly that would conflict with the generated code.
    }
	#endregion

}
