/*
 * Carries a country's code, name and identifier, for example as entries of the country list in the
 * proposal edit response. Members are pass-through properties with no checks, and each is marked
 * required, so deserializing XML that lacks Code, Name or Id throws rather than leaving default
 * values.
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
    public class CountryDataContractGenerated: Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject 
    {
        private string _code;
        private string _name;
        private long _id;
        
        /// <summary>
        /// Skipped by Serializable-based binary serialization; it is exposed through ExtensionData
        /// for IExtensibleDataObject.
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
        /// An Id that is never assigned stays 0 and is still emitted, so the required check guards
        /// only the receiving side.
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
