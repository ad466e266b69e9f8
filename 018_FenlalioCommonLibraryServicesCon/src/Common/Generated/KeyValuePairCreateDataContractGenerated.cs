/*
 * Holds a string key, an optional string value and a long Id as a data contract based on
 * EntityDataContract. KeyValuePairCreateDataContract derives from it under the wire name
 * KeyValuePairCreate and is the create item type of KeyValuePairCUDListDataContract. Unknown
 * elements are held in ExtensionData for round-tripping.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Common")]
    public partial class KeyValuePairCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private string _key;
        /// <summary>
        /// Required: incoming data without a Key element is rejected by the serializer.
        /// </summary>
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
        /// Not required, so when the element is absent Value stays null.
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
        /// NonSerialized keeps the stored unknown elements out of Serializable-based formatters.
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
