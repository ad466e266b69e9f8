/*
 * Holds a string key, an optional string value and a long Id as an EntityDataContract-based data
 * contract. It has the same members as the create variant, and its KeyValuePairDataContract
 * subclass gives it the wire name KeyValuePair. ExtensionData carries elements this version does
 * not recognize.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Common")]
    public partial class KeyValuePairDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private string _key;
        [DataMember(IsRequired = true)]
        public string Key
        {
            get
            {
                return this._key;
            }
            set
            {
                this._key = value;
            }
        }
        private string _value;
        /// <summary>
        /// Optional: a message without this element leaves Value null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
        private long _id;
        /// <summary>
        /// Required long, so a missing Id fails deserialization rather than yielding 0.
        /// </summary>
        [DataMember(IsRequired = true)]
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
        /// Used only through IExtensibleDataObject; Serializable-based formatters skip it.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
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
