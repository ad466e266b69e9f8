/*
 * Carries the fields of a country update: the same Code, Name and Id as the create shape plus an
 * int VersionNumber, all required by DataContractSerializer. Properties store and return values
 * unchanged with no validation, and ExtensionData retains elements the contract does not declare
 * so they can be written back when the object is serialized again.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.Receiver.Services.Contracts;

namespace Fenlalio.Receiver.Services.Contracts.Core.Generated 
{ 
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/vortalreceiver/Core")]
    public class CountryUpdateDataContractGenerated: Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject 
    {
        private string _code;
        private string _name;
        private long _id;
        private int _versionNumber;
        
        /// <summary>
        /// Marked NonSerialized so binary serialization of this Serializable type skips it; data
        /// contract serialization uses the ExtensionData property instead.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Code 
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        /// <summary>
        /// VersionNumber is the only member not shared with the create shape; like Id it is a value
        /// type, so an unset value is sent as 0 and still passes the required check.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            set
            {
                this._versionNumber = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }         
    }
}
