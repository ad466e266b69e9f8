/*
 * Describes the create payload for a LovMaster item: a string Key, a string Label, an Id and an
 * optional nullable LovMasterItemsId. Members are serialized in ordinal order: Id, Key, Label,
 * LovMasterItemsId. Unrecognized elements are kept in ExtensionData for round trips.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class LovMasterItemCreateDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _key;
        private string _label;
        private long _id;
        /// <summary>
        /// Nullable so the value can be left empty: null is written as a nil element, and an absent
        /// element reads back as null.
        /// </summary>
        private System.Nullable<long> _lovMasterItemsId;
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// This Key is a string, unlike the long Key of the LongValuePair contracts. Required means
        /// the element must be present, not that its value is non-null.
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

        /// <summary>
        /// Written as 0 when never assigned, since a long is always serialized.
        /// </summary>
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
