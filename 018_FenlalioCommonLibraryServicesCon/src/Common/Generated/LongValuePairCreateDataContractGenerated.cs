/*
 * Defines the serialized shape of a long key paired with a string value, plus an Id, for the data
 * contract serializer. The subclass with the shorter name sets the contract name used on the wire.
 * Members are written in ordinal order: Id, Key, Value. Incoming elements the type does not
 * declare are kept in ExtensionData so they can be written back out.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class LongValuePairCreateDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        private long _key;
        private string _value;
        private long _id;
        /// <summary>
        /// Kept out of the field-based serialization that [Serializable] enables; the data contract
        /// serializer reaches extension data only through the ExtensionData property.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required only means the element must be present on read: a payload without a Key element
        /// fails to deserialize. A Key that was never assigned is still written, as 0.
        /// </summary>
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
