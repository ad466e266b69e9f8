#pragma warning disable 1591

namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
    
    
    /// <summary>
    ///Describes the contract data returned when performing the SentenceGetAllByLanguageAndGroup query operation over the Sentence business entity.
    ///</summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.translator.example/translator/Core")]
    public class SentenceGetAllByLanguageAndGroupQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Every member is required, so a row missing any element, including the fallback text,
        /// fails deserialization; the text members may still be nil.
        /// </summary>
        private long _sentenceId;
        
        private string _sentenceCode;
        
        private SentenceTypeDataContract _sentenceType;
        
        /// <summary>
        /// Master text is returned beside the target language's text so that a caller can show both
        /// in one row.
        /// </summary>
        private string _masterValueText;
        
        /// <summary>
        /// SentenceValueId is a non-nullable long, so a row with no value in the target language
        /// cannot carry null here.
        /// </summary>
        private long _sentenceValueId;
        
        private string _sentenceValueText;
        
        private long _languageId;
        
        /// <summary>
        /// FallbackValueText comes from the sentence's fallback, if it has one, and is still a
        /// required element when it is nil.
        /// </summary>
        private string _fallbackValueText;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        ///Instantiates a new SentenceGetAllByLanguageAndGroupQueryResultSetDataContractGenerated
        ///</summary>
        public SentenceGetAllByLanguageAndGroupQueryResultSetDataContractGenerated() {
        }
        
        /// <summary>
        ///Gets or sets the SentenceId property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long SentenceId {
            get {
                return this._sentenceId;
            }
            set {
                this._sentenceId = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the SentenceCode property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SentenceCode {
            get {
                return this._sentenceCode;
            }
            set {
                this._sentenceCode = value;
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
        ///Gets or sets the MasterValueText property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MasterValueText {
            get {
                return this._masterValueText;
            }
            set {
                this._masterValueText = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the SentenceValueId property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long SentenceValueId {
            get {
                return this._sentenceValueId;
            }
            set {
                this._sentenceValueId = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the SentenceValueText property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SentenceValueText {
            get {
                return this._sentenceValueText;
            }
            set {
                this._sentenceValueText = value;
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
        ///Gets or sets the FallbackValueText property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FallbackValueText {
            get {
                return this._fallbackValueText;
            }
            set {
                this._fallbackValueText = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the extension data
        ///</summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            // Preserves unknown result-row members across re-serialization.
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
    /// Describes the contract data returned when performing the SentenceGetAllByLanguageAndGroup query operation over the Sentence business entity.
    /// </summary>
    [DataContract(Name="SentenceGetAllByLanguageAndGroupQueryResultSet", Namespace="http://schemas.translator.example/translator/Core")]
    [System.Serializable()]
    public class SentenceGetAllByLanguageAndGroupQueryResultSetDataContract 
        : Fenlalio.Translator.Services.Contracts.Core.Generated.SentenceGetAllByLanguageAndGroupQueryResultSetDataContractGenerated {
    }
}
#pragma warning restore 1591
