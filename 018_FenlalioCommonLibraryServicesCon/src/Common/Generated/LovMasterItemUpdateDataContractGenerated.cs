/*
 * Extends the LovMaster item shape with a required VersionNumber. The ordinal wire order is Id,
 * Key, Label, LovMasterItemsId, VersionNumber. Like the other contracts, it keeps unrecognized
 * incoming elements in ExtensionData so they are written back out on the next serialization.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class LovMasterItemUpdateDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _key;
        private string _label;
        private long _id;
        private System.Nullable<long> _lovMasterItemsId;
        /// <summary>
        /// Stored as given; no code in this class compares or changes it.
        /// </summary>
        private int _versionNumber;
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Only the element's presence is required; a nil Key still deserializes, as null.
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
        /// Optional, so an update may omit the element, and the property then reads as null.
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

        /// <summary>
        /// Required: an update document without a VersionNumber element fails to deserialize. A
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

        /// <summary>
        /// Holds elements the serializer read but this type does not declare, such as extras a
        /// sender adds beyond these members, and writes them back out on serialization.
        /// </summary>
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
