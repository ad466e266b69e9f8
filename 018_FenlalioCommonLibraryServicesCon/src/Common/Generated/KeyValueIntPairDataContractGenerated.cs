/*
 * Holds a string key, an optional int value and a long Id as an EntityDataContract-based data
 * contract. It has the same members as the create variant, and the KeyValueIntPairDataContract
 * subclass supplies the wire name KeyValueIntPair. ExtensionData preserves elements this version
 * does not know.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Common")]
    public partial class KeyValueIntPairDataContractGenerated : EntityDataContract, IExtensibleDataObject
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
        /// Optional in the contract; when absent, Value remains null rather than 0.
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
        /// Skipped by Serializable-based serialization; DataContractSerializer uses it via
        /// ExtensionData.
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
