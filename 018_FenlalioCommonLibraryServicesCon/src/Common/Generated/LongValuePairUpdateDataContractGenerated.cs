/*
 * Adds a required VersionNumber to the long-keyed pair shape used by the create and plain
 * contracts. An update payload therefore carries Id, Key, Value and VersionNumber, in that ordinal
 * order on the wire. Unrecognized elements are held in ExtensionData and emitted again on the next
 * serialization.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class LongValuePairUpdateDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        private long _key;
        private string _value;
        private long _id;
        /// <summary>
        /// Plain storage: nothing in this class checks, compares or increments the number.
        /// </summary>
        private int _versionNumber;
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Key
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
            }
        }

        /// <summary>
        /// Optional and nullable: a null value is written as a nil element, and both nil and absent
        /// read back as null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Required: a payload missing the VersionNumber element throws on deserialization. A
        /// VersionNumber that was never assigned is still sent, as 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return _versionNumber;
            }
            set
            {
                _versionNumber = value;
            }
        }

        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
