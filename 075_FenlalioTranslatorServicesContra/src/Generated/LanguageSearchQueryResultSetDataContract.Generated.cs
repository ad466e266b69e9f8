/*
 * Holds one language search result with the same six members as the query result-set contract: id,
 * name, code, flag image hash, flag image URI and state. Each property simply reads or writes its
 * backing field, and nothing is validated or derived. All six are IsRequired, so a payload missing
 * any of them fails DataContractSerializer deserialization. Unknown elements are kept in
 * ExtensionData and written back out. The matching subclass supplies the contract name
 * LanguageSearchQueryResultSet.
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
    /// Data-contract class for LanguageSearchQueryResultSetDataContract.
    /// </summary>
    [Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/translator/Core")]
    public class LanguageSearchQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        private long _id;

        private string _name;

        private string _code;

        private string _flagImageHash;

        private string _flagImageURI;

        /// <summary>
        /// A reference type from the common library; it is required on the wire, but an instance
        /// built in code holds null until it is assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _state;

        /// <summary>
        /// Kept out of [Serializable] runtime serialization; only the data-contract serializer
        /// fills it.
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
        /// <summary>
        /// The public parameterless constructor lets callers create and fill rows directly, and no
        /// field gets a default beyond the language's zero or null.
        /// </summary>
        public LanguageSearchQueryResultSetDataContractGenerated()
        {
        }
    }
}
