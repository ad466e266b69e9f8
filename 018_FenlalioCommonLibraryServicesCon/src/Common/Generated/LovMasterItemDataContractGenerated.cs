/*
 * Holds the LovMaster item shape, with the same four members as the create contract and no
 * VersionNumber. The serializer emits Id, Key, Label, LovMasterItemsId in that ordinal order;
 * Label comes before LovMasterItemsId because 'a' sorts before 'o'. Unknown elements are kept in
 * ExtensionData.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class LovMasterItemDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _key;
        private string _label;
        private long _id;
        private System.Nullable<long> _lovMasterItemsId;
        /// <summary>
        /// Kept out of field-based serialization; the data contract serializer fills it through
        /// ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required: a document without a Key element throws during deserialization, while a nil
        /// Key yields null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Key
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

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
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
        /// Optional and nullable: absent, nil and unset all mean null here, and a value such as 42
        /// round-trips unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> LovMasterItemsId
        {
            get
            {
                return _lovMasterItemsId;
            }
            set
            {
                _lovMasterItemsId = value;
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
