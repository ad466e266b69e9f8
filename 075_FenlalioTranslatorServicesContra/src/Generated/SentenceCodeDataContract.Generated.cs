/*
 * Holds a sentence's id, code and SentenceTypeDataContract in a data contract whose three members
 * are all IsRequired, so DataContractSerializer rejects a payload missing any of them. The
 * properties only read and write their fields. Unknown elements are kept in ExtensionData and
 * written back, and the derived class with the same base name sets the contract name SentenceCode.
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
    /// Data-contract class for SentenceCodeDataContract.
    /// </summary>
    [Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/translator/Core")]
    public class SentenceCodeDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Required on the wire, but in code it is 0 until assigned.
        /// </summary>
        private long _id;

        private string _code;

        /// <summary>
        /// A reference to another contract type; it is null until set, even though the wire format
        /// requires it.
        /// </summary>
        private SentenceTypeDataContract _sentenceType;

        /// <summary>
        /// Excluded from [Serializable] runtime serialization.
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
        public SentenceTypeDataContract SentenceType
        {
            get
            {
              return _sentenceType;
            }
            set
            {
              _sentenceType = value;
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
