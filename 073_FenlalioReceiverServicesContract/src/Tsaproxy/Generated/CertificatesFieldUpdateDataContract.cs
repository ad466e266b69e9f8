namespace Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated
{
    using System;
    using System.Runtime.Serialization;
    
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;




    /// <summary>
    /// This is the Service Contract that represents the Certificates field.
    /// </summary>
    [DataContract( Namespace = "http://www.contracts.example/receiver/Tsaproxy" )] 
    [Serializable]
    public class CertificatesFieldUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        

        
#region Properties

		#region Value
        /// <summary>
        /// Represents the string that has all certificates that belong to a validationpath
        ///
        /// Maximum Size: 5000 characters (nvarchar(max))
        /// </summary>
        [DataMember( IsRequired = true )]
        public string Value
        {
            // Value and Id match the read contract, so a mapping between the two only has
            // VersionNumber to add or drop.
            get { return _value; }
            set { _value = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private string _value;
		#endregion

		#region Id
        /// <summary>
        /// Represents a primary key of the table in which this property is indexed by.
        /// </summary>
        [DataMember( IsRequired = true )]
        public long Id
        {
            // Id names the row to change; with IsRequired a missing Id fails deserialization
            // instead of silently defaulting to zero.
            get { return _id; }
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
            // VersionNumber should come from the last read of the row, since it is what the
            // optimistic check compares against during concurrent updates.
            get { return _versionNumber; }
            // Being an int with IsRequired, an omitted element fails deserialization, while one
            // set to zero passes as a real version.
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
            // Unknown members read into this object are written back unchanged when the contract
            // is serialized again.
            get { return _extensionDataField; }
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
    

    #region CertificatesFieldUpdateDataContract
	/// <summary>
    /// This is the Service Contract that represents the Certificates field.
    /// </summary>
    [DataContract(Name = "CertificatesFieldUpdate", Namespace = "http://www.contracts.example/receiver/Tsaproxy")]
    [Serializable]
    public class CertificatesFieldUpdateDataContract : Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated.CertificatesFieldUpdateDataContractGenerated
    {
		// Empty, meant for functionaly that would conflict with the generated code.
    }
	#endregion

}
