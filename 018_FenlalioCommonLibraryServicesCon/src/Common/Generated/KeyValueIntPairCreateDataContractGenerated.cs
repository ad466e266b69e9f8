/*
 * Holds a string key, an optional int value and a numeric Id as a data contract on
 * EntityDataContract. KeyValueIntPairCreateDataContract derives from it under the wire name
 * KeyValueIntPairCreate and is the create item of KeyValueIntPairCUDListDataContract.
 * ExtensionData keeps unknown incoming elements for round-tripping.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Common")]
    public partial class KeyValueIntPairCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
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
        private int? _value;
        /// <summary>
        /// Not required and nullable: if the element is absent the value stays null, so a missing
        /// value can be told apart from a sent 0.
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? Value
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
        /// NonSerialized keeps it out of Serializable-based formatters; only IExtensibleDataObject
        /// handling touches it.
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
