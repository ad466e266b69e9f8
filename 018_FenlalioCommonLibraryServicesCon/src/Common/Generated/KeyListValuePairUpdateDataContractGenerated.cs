/*
 * Update form of the key and list-value contract: it has the same Key, Values and Id members as
 * the create and plain forms and adds a required VersionNumber. KeyListValuePairUpdateDataContract
 * derives from it under the wire name KeyListValuePairUpdate and is the update item type of
 * KeyListValuePairCUDListDataContract. As in the sibling contracts, unrecognized elements go into
 * ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Common")]
    public partial class KeyListValuePairUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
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
        private StringValuePairCUDListDataContract _values;
        [DataMember(IsRequired = true)]
        public StringValuePairCUDListDataContract Values
        {
            get
            {
                return this._values;
            }
            set
            {
                this._values = value;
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
        /// Required int, so a missing element fails deserialization instead of silently giving 0;
        /// only the update variants carry this member.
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
        /// Held outside Serializable-based serialization; only the data contract serializer uses
        /// it, through ExtensionData.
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
