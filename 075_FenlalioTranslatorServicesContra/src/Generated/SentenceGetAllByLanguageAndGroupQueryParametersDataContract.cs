#pragma warning disable 1591

namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
    
    
    /// <summary>
    /// Describes the parameter(s) to be used in a Sentence SentenceGetAllByLanguageAndGroup query operation.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.translator.example/translator/Core")]
    public class SentenceGetAllByLanguageAndGroupQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The three ids are required non-nullable longs; an omitted element fails deserialization
        /// rather than defaulting to 0.
        /// </summary>
        private long _masterLanguageId;
        
        private long _languageId;
        
        private long _sentenceGroupId;
        
        /// <summary>
        /// StartIdx and EndIdx are both optional; either may be null, and the shown code sets no
        /// default page bounds.
        /// </summary>
        private System.Nullable<long> _startIdx;
        
        private System.Nullable<long> _endIdx;
        
        /// <summary>
        /// Nullable enum: null leaves the ordering unspecified by the caller.
        /// </summary>
        private System.Nullable<SentenceGetAllByLanguageAndGroupOrderParamDataContract> _orderParam;
        
        /// <summary>
        /// Not serialized by binary formatters; it holds unknown members of the query parameters.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        ///Instantiates a new SentenceGetAllByLanguageAndGroupQueryParametersDataContractGenerated
        ///</summary>
        public SentenceGetAllByLanguageAndGroupQueryParametersDataContractGenerated() {
        }
        
        /// <summary>
        ///Gets or sets the MasterLanguageId property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long MasterLanguageId {
            get {
                return this._masterLanguageId;
            }
            set {
                this._masterLanguageId = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the LanguageId property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long LanguageId {
            get {
                return this._languageId;
            }
            set {
                this._languageId = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the SentenceGroupId property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long SentenceGroupId {
            get {
                return this._sentenceGroupId;
            }
            set {
                this._sentenceGroupId = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the StartIdx property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> StartIdx {
            get {
                return this._startIdx;
            }
            set {
                this._startIdx = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the EndIdx property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EndIdx {
            get {
                return this._endIdx;
            }
            set {
                this._endIdx = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the OrderParam property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<SentenceGetAllByLanguageAndGroupOrderParamDataContract> OrderParam {
            get {
                return this._orderParam;
            }
            set {
                this._orderParam = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the extension data
        ///</summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            // Preserves unknown members so that query parameters can be forwarded without loss.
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
    /// Describes the parameter(s) to be used in a Sentence SentenceGetAllByLanguageAndGroup query operation.
    /// </summary>
    [DataContract(Name="SentenceGetAllByLanguageAndGroupQueryParameters", Namespace="http://schemas.translator.example/translator/Core")]
    [System.Serializable()]
    public class SentenceGetAllByLanguageAndGroupQueryParametersDataContract : Fenlalio.Translator.Services.Contracts.Core.Generated.SentenceGetAllByLanguageAndGroupQueryParametersDataContractGenerated {
    }
}
#pragma warning restore 1591
