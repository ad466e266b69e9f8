/*
 * Holds one key, its list of values and a numeric Id as a WCF data contract built on
 * EntityDataContract. The KeyListValuePairCreateDataContract subclass names it
 * KeyListValuePairCreate on the wire and serves as the create item type of
 * KeyListValuePairCUDListDataContract. ExtensionData keeps unknown elements read during
 * deserialization, so they survive a round trip.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Common")]
    public partial class KeyListValuePairCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private string _key;
        /// <summary>
        /// IsRequired makes the DataContractSerializer fail when the Key element is missing from
        /// incoming data.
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

        /// <summary>
        /// NonSerialized keeps this field out of the Serializable-based formatters; the data
        /// contract serializer reaches it only through the ExtensionData property.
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
