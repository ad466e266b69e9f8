#pragma warning disable 1591

namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
    
    
    /// <summary>
    ///Describes the contract data returned when updating a SentenceExtraction business entity.
    ///</summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.translator.example/translator/Core")]
    public class SentenceExtractionUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Same text members as the create contract; the update contract adds VersionNumber on top
        /// of them.
        /// </summary>
        private string _screenCode;
        
        private string _sentenceCode;
        
        private string _languageCode;
        
        private string _lovLabel;
        
        private string _lovHelpText;
        
        private string _lovItemLabel;
        
        private string _lovItemHelpText;
        
        private string _elementLabel;
        
        private string _helpText;
        
        private string _perspectivePlaceholderLabel;
        
        private string _perspectivePlaceholderHelpText;
        
        private string _tooltip;
        
        private string _validationMessages;
        
        private string _procedureProfileElement;
        
        /// <summary>
        /// Id is required so the update can name the extraction it targets.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// VersionNumber is required and defaults to 0; a sender must pass the version it last
        /// read, or an update may not match the stored row.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// Not serialized by binary formatters; only the data-contract serializer uses this field.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        ///Instantiates a new SentenceExtractionUpdateDataContractGenerated
        ///</summary>
        public SentenceExtractionUpdateDataContractGenerated() {
        }
        
        /// <summary>
        ///Gets or sets the ScreenCode property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ScreenCode {
            get {
                return this._screenCode;
            }
            set {
                this._screenCode = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the SentenceCode property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SentenceCode {
            get {
                return this._sentenceCode;
            }
            set {
                this._sentenceCode = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the LanguageCode property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string LanguageCode {
            get {
                return this._languageCode;
            }
            set {
                this._languageCode = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the LovLabel property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string LovLabel {
            get {
                return this._lovLabel;
            }
            set {
                this._lovLabel = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the LovHelpText property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string LovHelpText {
            get {
                return this._lovHelpText;
            }
            set {
                this._lovHelpText = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the LovItemLabel property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string LovItemLabel {
            get {
                return this._lovItemLabel;
            }
            set {
                this._lovItemLabel = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the LovItemHelpText property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string LovItemHelpText {
            get {
                return this._lovItemHelpText;
            }
            set {
                this._lovItemHelpText = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the ElementLabel property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ElementLabel {
            get {
                return this._elementLabel;
            }
            set {
                this._elementLabel = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the HelpText property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string HelpText {
            get {
                return this._helpText;
            }
            set {
                this._helpText = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the PerspectivePlaceholderLabel property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string PerspectivePlaceholderLabel {
            get {
                return this._perspectivePlaceholderLabel;
            }
            set {
                this._perspectivePlaceholderLabel = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the PerspectivePlaceholderHelpText property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string PerspectivePlaceholderHelpText {
            get {
                return this._perspectivePlaceholderHelpText;
            }
            set {
                this._perspectivePlaceholderHelpText = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Tooltip property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Tooltip {
            get {
                return this._tooltip;
            }
            set {
                this._tooltip = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the ValidationMessages property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ValidationMessages {
            get {
                return this._validationMessages;
            }
            set {
                this._validationMessages = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the ProcedureProfileElement property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProcedureProfileElement {
            get {
                return this._procedureProfileElement;
            }
            set {
                this._procedureProfileElement = value;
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
            // Carries unknown members through an update round-trip so that they are written back
            // out unchanged.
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
    /// Describes the contract data returned when updating a SentenceExtraction business entity.
    /// </summary>
    [DataContract(Name="SentenceExtractionUpdate", Namespace="http://schemas.translator.example/translator/Core")]
    [System.Serializable()]
    public class SentenceExtractionUpdateDataContract : Fenlalio.Translator.Services.Contracts.Core.Generated.SentenceExtractionUpdateDataContractGenerated {
    }
}
#pragma warning restore 1591
