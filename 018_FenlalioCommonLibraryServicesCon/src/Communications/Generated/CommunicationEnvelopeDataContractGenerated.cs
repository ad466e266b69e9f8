/*
 * Describes a communication envelope with the same twelve members as the create contract. A base
 * class holds the fields and their DataMember rules. An empty partial subclass publishes it under
 * the contract name CommunicationEnvelope in the Communications namespace. Being partial, that
 * subclass can gain members from another file without the base changing. Setters store whatever
 * they are given; the only rules are the attribute ones, enforced by the serializer on read.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contoso-sample.example/commonlibrary/Communications")]
    public class CommunicationEnvelopeDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// These fields are the only state; each property reads and writes exactly one of them, so
        /// there is no derived or cached value to keep in step.
        /// </summary>
        private System.Guid _globalIdentifier;
        
        private CommunicationAddressDataContract _sender;
        
        private string _companyCode;
        
        private string _userCode;
        
        private ContentTypeDataContract _contentType;
        
        /// <summary>
        /// Nullable so that an envelope with no original content type deserializes as null instead
        /// of the value type's default.
        /// </summary>
        private System.Nullable<ContentTypeDataContract> _originalContentType;
        
        private string _contentClassName;
        
        private string _contentData;
        
        private string _contentFilename;
        
        private ItemPriorityDataContract _priority;
        
        /// <summary>
        /// Required only means the element must appear on read; a zero Id is serialized and
        /// accepted like any other value.
        /// </summary>
        private long _id;
        
        private string _uniqueIdentifier;
        
        /// <summary>
        /// Excluded from [Serializable] runtime formatting; the data contract serializer fills and
        /// reads it through IExtensibleDataObject instead.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Missing GlobalIdentifier in incoming XML raises a SerializationException; the value
        /// itself is not validated.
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public CommunicationAddressDataContract Sender {
            get {
                return this._sender;
            }
            set {
                this._sender = value;
            }
        }
        
        /// <summary>
        /// CompanyCode and UserCode are optional strings, so an absent element and an explicit nil
        /// both leave the field null.
        /// </summary>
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
        /// A null ContentData is still emitted as a nil element, which satisfies IsRequired on
        /// read, so required does not mean non-null here.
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Same presence-only rule as ContentData: the element must exist, but it may carry a nil
        /// value.
        /// </summary>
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
        /// Keeps unknown elements from a newer sender so they are re-emitted when this object is
        /// serialized again.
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CommunicationEnvelope", Namespace="http://www.contoso-sample.example/commonlibrary/Communications")]
    public partial class CommunicationEnvelopeDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CommunicationEnvelopeDataContractGenerated {
    }
}
