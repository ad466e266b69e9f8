#pragma warning disable 1591

namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
    
    
    /// <summary>
    ///Describes the contract data returned when operating over a Sentence business entity.
    ///</summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.translator.example/translator/Core")]
    public class SentenceDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Code is marked IsRequired, so DataContractSerializer rejects an incoming Sentence that
        /// omits it; a null value is still written, as a nil element.
        /// </summary>
        private string _code;
        
        private string _deployPackageVersion;
        
        private string _description;
        
        /// <summary>
        /// State and SentenceType are required members; a missing element fails deserialization
        /// instead of silently taking the enum's default.
        /// </summary>
        private SentenceStateDataContract _state;
        
        private SentenceTypeDataContract _sentenceType;
        
        /// <summary>
        /// Required even though it is a bool, so a sender must always write it; an absent element
        /// is not read as false.
        /// </summary>
        private bool _createdFromImport;
        
        /// <summary>
        /// Nullable and optional: null means the sentence has no fallback sentence, and a sender
        /// may leave the element out entirely.
        /// </summary>
        private System.Nullable<long> _fallBackSentenceId;
        
        private string _mvcValue;
        
        /// <summary>
        /// Values carries the create, update and delete lists for this sentence's values in one
        /// member; it is optional and may arrive as null.
        /// </summary>
        private SentenceValueCUDListDataContract _values;
        
        /// <summary>
        /// The Mig members are all optional strings, so older senders that never set them still
        /// deserialize without error.
        /// </summary>
        private string _migNewCode;
        
        private string _migOldCode;
        
        private string _migFriendlyId;
        
        private string _migRealFullPath;
        
        private string _migMvcFilePath;
        
        private string _migAdditionalInfo;
        
        /// <summary>
        /// Id is required; as a long it defaults to 0 on a new instance, so a sender must set it
        /// explicitly before sending.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// GroupId is nullable and optional, so a sentence can exist without any group.
        /// </summary>
        private System.Nullable<long> _groupId;
        
        /// <summary>
        /// The extension bag is excluded from binary serialization by NonSerialized; it only keeps
        /// unknown data-contract members for round-tripping.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        ///Instantiates a new SentenceDataContractGenerated
        ///</summary>
        public SentenceDataContractGenerated() {
        }
        
        /// <summary>
        ///Gets or sets the Code property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Code {
            get {
                return this._code;
            }
            set {
                this._code = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the DeployPackageVersion property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DeployPackageVersion {
            get {
                return this._deployPackageVersion;
            }
            set {
                this._deployPackageVersion = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Description property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the State property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SentenceStateDataContract State {
            get {
                return this._state;
            }
            set {
                this._state = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the SentenceType property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SentenceTypeDataContract SentenceType {
            get {
                return this._sentenceType;
            }
            set {
                this._sentenceType = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the CreatedFromImport property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool CreatedFromImport {
            get {
                return this._createdFromImport;
            }
            set {
                this._createdFromImport = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the FallBackSentenceId property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> FallBackSentenceId {
            get {
                return this._fallBackSentenceId;
            }
            set {
                this._fallBackSentenceId = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the MvcValue property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string MvcValue {
            get {
                return this._mvcValue;
            }
            set {
                this._mvcValue = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Values property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public SentenceValueCUDListDataContract Values {
            get {
                return this._values;
            }
            set {
                this._values = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the MigNewCode property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string MigNewCode {
            get {
                return this._migNewCode;
            }
            set {
                this._migNewCode = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the MigOldCode property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string MigOldCode {
            get {
                return this._migOldCode;
            }
            set {
                this._migOldCode = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the MigFriendlyId property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string MigFriendlyId {
            get {
                return this._migFriendlyId;
            }
            set {
                this._migFriendlyId = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the MigRealFullPath property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string MigRealFullPath {
            get {
                return this._migRealFullPath;
            }
            set {
                this._migRealFullPath = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the MigMvcFilePath property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string MigMvcFilePath {
            get {
                return this._migMvcFilePath;
            }
            set {
                this._migMvcFilePath = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the MigAdditionalInfo property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string MigAdditionalInfo {
            get {
                return this._migAdditionalInfo;
            }
            set {
                this._migAdditionalInfo = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Id property
        ///</summary>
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
        ///Gets or sets the GroupId property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> GroupId {
            get {
                return this._groupId;
            }
            set {
                this._groupId = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the extension data
        ///</summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            // Holds members this contract version does not know, so a read-modify-write through
            // this class does not drop fields added by newer peers.
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
namespace Fenlalio.Translator.Services.Contracts.Core {
    using System.Runtime.Serialization;

    
    /// <summary>
    /// Describes the contract data returned when operating over a Sentence business entity.
    /// </summary>
    [DataContract(Name="Sentence", Namespace="http://schemas.translator.example/translator/Core")]
    [System.Serializable()]
    public class SentenceDataContract : Fenlalio.Translator.Services.Contracts.Core.Generated.SentenceDataContractGenerated {
    }
}
#pragma warning restore 1591
