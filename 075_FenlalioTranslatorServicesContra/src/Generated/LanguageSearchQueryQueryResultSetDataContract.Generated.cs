/*
 * Defines the serializable shape of one row returned by the language search query: an id, name,
 * code, flag image hash, flag image URI and a state. Each property is a plain get/set over a
 * private field, with no validation. The subclass with the same base name adds the wire contract
 * name, so this type carries only the members. Every member is IsRequired, so
 * DataContractSerializer rejects a payload that leaves out any of the six. The extension data slot
 * keeps elements it does not recognise, so they survive a read-and-write round trip.
 */
using System;

using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Data-contract class for LanguageSearchQueryQueryResultSetDataContract.
    /// </summary>
    [Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/translator/Core")]
    public class LanguageSearchQueryQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// A value type, so an instance built in code reports 0 until it is set; the required
        /// marker only matters during deserialization.
        /// </summary>
        private long _id;

        private string _name;

        private string _code;

        private string _flagImageHash;

        private string _flagImageURI;

        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _state;

        /// <summary>
        /// Kept out of [Serializable] runtime serialization; only the data-contract path fills it,
        /// through IExtensibleDataObject.
        /// </summary>
        [NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        [DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
              return _id;
            }
            set
            {
              _id = value;
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            get
            {
              return _name;
            }
            set
            {
              _name = value;
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public string Code
        {
            get
            {
              return _code;
            }
            set
            {
              _code = value;
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public string FlagImageHash
        {
            get
            {
              return _flagImageHash;
            }
            set
            {
              _flagImageHash = value;
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public string FlagImageURI
        {
            get
            {
              return _flagImageURI;
            }
            set
            {
              _flagImageURI = value;
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract State
        {
            get
            {
              return _state;
            }
            set
            {
              _state = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
