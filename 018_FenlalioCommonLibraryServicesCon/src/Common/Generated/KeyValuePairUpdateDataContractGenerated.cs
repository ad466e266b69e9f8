/*
 * Update form of the string key-value contract: it has the same Key, optional Value and Id members
 * as the create form and adds a required VersionNumber. KeyValuePairUpdateDataContract derives
 * from it as KeyValuePairUpdate and serves as the update item type of
 * KeyValuePairCUDListDataContract. Unrecognized incoming elements are kept in ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Common")]
    public partial class KeyValuePairUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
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
        /// Optional; when omitted, the property reads null.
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
        private int _versionNumber;
        /// <summary>
        /// Required in every update message; a missing element makes deserialization fail instead
        /// of producing 0.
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
        /// NonSerialized keeps this field out of Serializable-based serialization;
        /// DataContractSerializer reaches it via ExtensionData.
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
