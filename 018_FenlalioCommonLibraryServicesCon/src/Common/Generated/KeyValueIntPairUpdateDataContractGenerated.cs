/*
 * Update form of the key and int-value contract: it adds a required VersionNumber to the Key,
 * optional Value and Id of the create form. KeyValueIntPairUpdateDataContract derives from it as
 * KeyValueIntPairUpdate and is the update item of KeyValueIntPairCUDListDataContract. Unknown
 * incoming elements are kept in ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Common")]
    public partial class KeyValueIntPairUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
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
        /// Optional and nullable, so an update message may omit it and the property then reads
        /// null.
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
        private int _versionNumber;
        /// <summary>
        /// Required: deserialization fails if the element is missing, rather than defaulting to 0.
        /// </summary>
        [DataMember(IsRequired = true)]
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

        /// <summary>
        /// Excluded from Serializable-based serialization; filled only through the ExtensionData
        /// property.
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
