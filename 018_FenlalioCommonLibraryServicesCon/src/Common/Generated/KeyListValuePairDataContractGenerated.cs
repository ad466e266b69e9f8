/*
 * Carries a key, its StringValuePairCUDListDataContract values and a numeric Id as a data contract
 * based on EntityDataContract. It has the same members as the create variant, and its subclass
 * KeyListValuePairDataContract gives it the wire name KeyListValuePair. Unknown elements are held
 * in ExtensionData so they are written back out unchanged.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Common")]
    public partial class KeyListValuePairDataContractGenerated : EntityDataContract, IExtensibleDataObject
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
        /// <summary>
        /// Required, so incoming data without a Values element is rejected rather than leaving the
        /// field unset.
        /// </summary>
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

        /// <summary>
        /// Excluded from Serializable-based serialization; DataContractSerializer fills and reads
        /// it through IExtensibleDataObject.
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
