#pragma warning disable 1591

namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
    
    
    /// <summary>
    ///Describes the contract data returned when operating over a SentenceGarbageDeployGroup business entity.
    ///</summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.translator.example/translator/Core")]
    public class SentenceGarbageDeployGroupDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Id, Code, SentenceType and VersionNumber are required; only DeployPackageVersion may be
        /// omitted.
        /// </summary>
        private long _id;
        
        private string _deployPackageVersion;
        
        private string _code;
        
        private SentenceTypeDataContract _sentenceType;
        
        /// <summary>
        /// The int version defaults to 0 on a new instance, so a sender must set the current value
        /// explicitly.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// Not serialized by binary formatters; it holds unknown data-contract members.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        ///Instantiates a new SentenceGarbageDeployGroupDataContractGenerated
        ///</summary>
        public SentenceGarbageDeployGroupDataContractGenerated() {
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
        ///Gets or sets the VersionNumber property
        ///</summary>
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
        ///Gets or sets the extension data
        ///</summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            // Lets unknown members survive deserialize-then-serialize through this type.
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
    /// Describes the contract data returned when operating over a SentenceGarbageDeployGroup business entity.
    /// </summary>
    [DataContract(Name="SentenceGarbageDeployGroup", Namespace="http://schemas.translator.example/translator/Core")]
    [System.Serializable()]
    public class SentenceGarbageDeployGroupDataContract : Fenlalio.Translator.Services.Contracts.Core.Generated.SentenceGarbageDeployGroupDataContractGenerated {
    }
}
#pragma warning restore 1591
