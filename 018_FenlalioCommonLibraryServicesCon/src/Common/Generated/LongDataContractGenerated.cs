/*
 * Holds one required long value and a long Id as a data contract based on EntityDataContract. It
 * has the same members as the create variant, and the LongDataContract subclass names it Long on
 * the wire. Unrecognized elements are kept in ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Common")]
    public partial class LongDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private long _value;
        /// <summary>
        /// Required, so a message without Value is rejected rather than read as 0.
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
        /// Used only through ExtensionData; Serializable-based formatters skip it.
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
