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
    public class CertificatesFieldDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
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
            // The getter returns the stored reference as is; null is only kept out by IsRequired
            // on the wire, which demands the element be present, not that it be non-empty.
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
            // Id is a value type, so a contract built in code without setting it carries zero
            // rather than null.
            get { return _id; }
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
            // DataContractSerializer fills this with members it did not recognise and writes them
            // back out on serialization, so unknown fields from a newer peer survive a round trip.
            get { return _extensionDataField; }
            // The backing field is NonSerialized, so binary or [Serializable] copies drop this
            // data; only data contract serialization keeps it.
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
    

    #region CertificatesFieldDataContract
	/// <summary>
    /// This is the Service Contract that represents the Certificates field.
    /// </summary>
    [DataContract(Name = "CertificatesField", Namespace = "http://www.contracts.example/receiver/Tsaproxy")]
    [Serializable]
    public class CertificatesFieldDataContract : Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated.CertificatesFieldDataContractGenerated
    {
		// Empty, meant for functionaly that would conflict with the generated code.
    }
	#endregion

}
