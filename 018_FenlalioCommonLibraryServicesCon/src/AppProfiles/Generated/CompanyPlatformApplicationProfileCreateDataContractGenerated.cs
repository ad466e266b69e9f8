/*
 * Describes an application profile sent for creation: a company code, a profile name and
 * description, and an id, held in plain fields behind trivial properties. The data contract
 * serializer fails deserialization when CompanyCode, ApplicationProfileName or Id is missing,
 * leaves the optional description null when it is absent, and stores unknown members in
 * ExtensionData.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// <para xml:lang="en">No documentation provided.</para>
    /// <para xml:lang="pt">Sem documentação.</para>
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/AppProfiles")]
    public class CompanyPlatformApplicationProfileCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _companyCode;
        
        private string _applicationProfileName;
        
        private string _applicationProfileDescription;
        
        /// <summary>
        /// A long that is required even on create, so the element must be present; a sender that
        /// never sets it sends 0.
        /// </summary>
        private long _id;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyCode {
            get { return _companyCode; }
            set { _companyCode = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ApplicationProfileName {
            get { return _applicationProfileName; }
            set { _applicationProfileName = value; }
        }
        
        /// <summary>
        /// The only optional member; it reads as null when absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ApplicationProfileDescription {
            get { return _applicationProfileDescription; }
            set { _applicationProfileDescription = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// Round-trip store for members this contract does not declare; its field is NonSerialized
        /// for [Serializable] formatters.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}

#pragma warning restore 1591
