/*
 * Describes the create payload for a LovMaster entry: a name, a label, an optional description, an
 * optional PublicOperationCode and an Id. The data contract serializer orders the members
 * Description, Id, Label, Name, PublicOperationCode. Unknown incoming elements are kept in
 * ExtensionData so they are emitted again on the next write.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class LovMasterCreateDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _name;
        private string _label;
        private string _description;
        private string _publicOperationCode;
        private long _id;
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required only means the element must be present on read. A null Name is still written,
        /// as a nil element, and is accepted back as null.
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

        /// <summary>
        /// Required, so a payload missing the Label element fails to deserialize. An explicit nil
        /// element still succeeds and yields null.
        /// </summary>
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
        /// Optional: an absent element and a nil element both read back as null.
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
        /// Optional: an absent element leaves this null, which is also its value when the sender
        /// never sets it.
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

        /// <summary>
        /// A long Id is always written, so a create sent without assigning it carries 0.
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
