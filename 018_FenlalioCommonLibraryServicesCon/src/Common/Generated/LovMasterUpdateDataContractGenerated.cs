/*
 * Carries a LovMaster update: the five create-time members plus a required VersionNumber. The
 * serializer writes Description, Id, Label, Name, PublicOperationCode, VersionNumber in ordinal
 * order, after any members of the base class. Elements it does not recognize are held in
 * ExtensionData and written again on the next serialization.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class LovMasterUpdateDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _name;
        private string _label;
        private string _description;
        private string _publicOperationCode;
        private long _id;
        /// <summary>
        /// An int, unlike the long Id; nothing in this class validates or increments it.
        /// </summary>
        private int _versionNumber;
        /// <summary>
        /// Excluded from the field-based serialization that [Serializable] enables; the data
        /// contract serializer reaches it through ExtensionData instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required means the Name element must be present on read; it may still be nil and arrive
        /// as null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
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
        /// Optional: an absent element and a nil element both leave Description null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        /// <summary>
        /// Optional, like Description; sent as a nil element when null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string PublicOperationCode
        {
            get
            {
                return _publicOperationCode;
            }
            set
            {
                _publicOperationCode = value;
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
        /// Required: omitting the element makes deserialization throw, while a value that was never
        /// set goes out as 0.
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
