/*
 * Holds the code, name and numeric identifier sent to create a country, as plain get/set pairs
 * over private fields with no checks, so null strings or any long are accepted.
 * DataContractSerializer treats all three members as required, so incoming XML missing any one of
 * them fails to deserialize, while ExtensionData keeps elements the contract does not declare.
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
    public class CountryCreateDataContractGenerated: Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject 
    {
        private string _code;
        private string _name;
        private long _id;
        
        /// <summary>
        /// Left out of binary serialization driven by the Serializable attribute; data contract
        /// serialization reaches it through the ExtensionData property instead.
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
        
        /// <summary>
        /// Required does not catch an unset value on the sending side: a long defaults to 0 and is
        /// still written out, so a forgotten Id travels as 0.
        /// </summary>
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
