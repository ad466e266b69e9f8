/*
 * Defines the wire shape for changing an existing communication envelope. It carries the twelve
 * members of the create contract plus a required VersionNumber, held in a base class alongside an
 * extension-data slot. An empty partial subclass publishes it under the contract name
 * CommunicationEnvelopeUpdate in the Communications namespace. This is the type the create file's
 * CUDList contract takes as its second type argument. Properties store and return their fields
 * unchecked; presence rules come only from the DataMember attributes during deserialization.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contoso-sample.example/commonlibrary/Communications")]
    public class CommunicationEnvelopeUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// With no Order on any member, elements are written alphabetically, so VersionNumber lands
        /// between UserCode and the end, not after UniqueIdentifier as the field order suggests.
        /// </summary>
        private System.Guid _globalIdentifier;
        
        private CommunicationAddressDataContract _sender;
        
        private string _companyCode;
        
        private string _userCode;
        
        private ContentTypeDataContract _contentType;
        
        /// <summary>
        /// A value type wrapped in Nullable, so an update can leave the original content type unset
        /// as null.
        /// </summary>
        private System.Nullable<ContentTypeDataContract> _originalContentType;
        
        private string _contentClassName;
        
        private string _contentData;
        
        private string _contentFilename;
        
        private ItemPriorityDataContract _priority;
        
        private long _id;
        
        private string _uniqueIdentifier;
        
        /// <summary>
        /// An int that defaults to 0, so an update built without setting it still sends a version
        /// of 0.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// Skipped by [Serializable] runtime formatters; only the data contract serializer uses it,
        /// through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// A missing GlobalIdentifier element makes deserialization throw; any Guid value,
        /// including the default, passes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid GlobalIdentifier {
            get {
                return this._globalIdentifier;
            }
            set {
                this._globalIdentifier = value;
            }
        }
        
        /// <summary>
        /// Optional members may be left out of the payload entirely, leaving the field null after
        /// read.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public CommunicationAddressDataContract Sender {
            get {
                return this._sender;
            }
            set {
                this._sender = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserCode {
            get {
                return this._userCode;
            }
            set {
                this._userCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ContentTypeDataContract ContentType {
            get {
                return this._contentType;
            }
            set {
                this._contentType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<ContentTypeDataContract> OriginalContentType {
            get {
                return this._originalContentType;
            }
            set {
                this._originalContentType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ContentClassName {
            get {
                return this._contentClassName;
            }
            set {
                this._contentClassName = value;
            }
        }
        
        /// <summary>
        /// Required checks presence only; a null ContentData travels as a nil element and
        /// deserializes back to null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ContentData {
            get {
                return this._contentData;
            }
            set {
                this._contentData = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ContentFilename {
            get {
                return this._contentFilename;
            }
            set {
                this._contentFilename = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ItemPriorityDataContract Priority {
            get {
                return this._priority;
            }
            set {
                this._priority = value;
            }
        }
        
        /// <summary>
        /// Id has no nullable form, so an update that never sets it sends 0 rather than omitting
        /// the element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniqueIdentifier {
            get {
                return this._uniqueIdentifier;
            }
            set {
                this._uniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Required like the other core members: an update payload without a VersionNumber element
        /// fails to deserialize with a SerializationException, while a payload carrying 0 is
        /// accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }
        
        /// <summary>
        /// Preserves unrecognised incoming elements so a read-then-write round trip does not drop
        /// them; not itself a data member.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CommunicationEnvelopeUpdate", Namespace="http://www.contoso-sample.example/commonlibrary/Communications")]
    public partial class CommunicationEnvelopeUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CommunicationEnvelopeUpdateDataContractGenerated {
    }
}
