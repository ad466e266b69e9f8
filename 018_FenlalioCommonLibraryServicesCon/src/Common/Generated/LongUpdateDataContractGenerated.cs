/*
 * Update form of the single-long contract: it has the same required Value and Id as the create
 * form and adds a required VersionNumber. LongUpdateDataContract derives from it under the wire
 * name LongUpdate and is the update item type of LongCUDListDataContract. Unknown incoming
 * elements are kept in ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Common")]
    public partial class LongUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private long _value;
        [DataMember(IsRequired = true)]
        public long Value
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
        /// Required int, present only on the update variant; a missing element makes
        /// deserialization fail instead of defaulting to 0.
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
        /// Excluded from Serializable-based serialization; DataContractSerializer uses it through
        /// IExtensibleDataObject.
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
