/*
 * Holds one required long value with a long Id as an EntityDataContract-based data contract.
 * LongCreateDataContract derives from it under the wire name LongCreate and is the create item
 * type of LongCUDListDataContract. ExtensionData keeps unknown elements for round-tripping.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Common")]
    public partial class LongCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private long _value;
        /// <summary>
        /// Required non-nullable long: a missing element fails deserialization instead of yielding
        /// 0.
        /// </summary>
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

        /// <summary>
        /// NonSerialized keeps it out of Serializable-based formatters.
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
