/*
 * Defines the wire shape for submitting a new communication envelope. A base class holds twelve
 * data members plus an extension-data slot. An empty partial subclass publishes it under the
 * contract name CommunicationEnvelopeCreate in the Communications XML namespace. A list type then
 * uses this create contract and the update contract as the two type arguments of
 * CUDListDataContract. The properties only store and return their backing fields, so nothing is
 * checked on set; every rule comes from the DataMember attributes, which the serializer applies
 * when reading or writing.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contoso-sample.example/commonlibrary/Communications")]
    public class CommunicationEnvelopeCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// No member sets Order, so DataContractSerializer writes these alphabetically after any
        /// members inherited from EntityDataContract; reordering the fields here does not change
        /// the XML element order.
        /// </summary>
        private System.Guid _globalIdentifier;
        
        private CommunicationAddressDataContract _sender;
        
        private string _companyCode;
        
        private string _userCode;
        
        private ContentTypeDataContract _contentType;
        
        /// <summary>
        /// This type is used inside Nullable, so it is a value type; wrapping it lets an absent
        /// original content type stay null, unlike the plain content type field, which always holds
        /// some value.
        /// </summary>
        private System.Nullable<ContentTypeDataContract> _originalContentType;
        
        private string _contentClassName;
        
        private string _contentData;
        
        private string _contentFilename;
        
        private ItemPriorityDataContract _priority;
        
        private long _id;
        
        private string _uniqueIdentifier;
        
        /// <summary>
        /// NonSerialized keeps the extension data out of the runtime formatters that honour
        /// [Serializable]; the data contract serializer reaches it only through the ExtensionData
        /// property.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// IsRequired=true makes DataContractSerializer throw a SerializationException on read when
        /// the element is missing; it does not inspect the value, so a default Guid is still
        /// written and accepted.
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
        /// Optional members may be absent from incoming XML, in which case the field keeps its
        /// default, null for this reference.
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
        /// Required on a string checks only that the element is present: with the default
        /// EmitDefaultValue, a null ContentData is written as a nil element and read back as null
        /// without error.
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
        
        /// <summary>
        /// Priority and Id are required, so a sender that never assigns them still transmits their
        /// default values rather than omitting the elements.
        /// </summary>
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
        /// Holds incoming elements this type does not recognise so they are written back out on a
        /// read-then-write round trip; it has no DataMember attribute and is not itself a contract
        /// member.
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CommunicationEnvelopeCreate", Namespace="http://www.contoso-sample.example/commonlibrary/Communications")]
    public partial class CommunicationEnvelopeCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CommunicationEnvelopeCreateDataContractGenerated {
    }
    /// <summary>
    /// Declares no members of its own; everything it carries comes from CUDListDataContract, closed
    /// over the create contract above and the separate update contract.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contoso-sample.example/commonlibrary/Communications")]
    public class CommunicationEnvelopeCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<CommunicationEnvelopeCreateDataContract, CommunicationEnvelopeUpdateDataContract> {
    }
}
