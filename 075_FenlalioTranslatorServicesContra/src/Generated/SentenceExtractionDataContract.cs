#pragma warning disable 1591

namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
    
    
    /// <summary>
    ///Describes the contract data returned when operating over a SentenceExtraction business entity.
    ///</summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.translator.example/translator/Core")]
    public class SentenceExtractionDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Has the same members as the create contract; the two stay separate data contracts with
        /// distinct wire names, so they can diverge independently.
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
        
        /// <summary>
        /// ValidationMessages is a single string rather than a list, so any grouping of several
        /// messages lies inside the text.
        /// </summary>
        private string _validationMessages;
        
        private string _procedureProfileElement;
        
        /// <summary>
        /// Id is the only required member of this contract.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Not serialized by binary formatters; the data-contract serializer fills it with unknown
        /// members.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        ///Instantiates a new SentenceExtractionDataContractGenerated
        ///</summary>
        public SentenceExtractionDataContractGenerated() {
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
        ///Gets or sets the extension data
        ///</summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            // Round-trips members unknown to this contract version so that re-sending the object
            // does not lose them.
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
    /// Describes the contract data returned when operating over a SentenceExtraction business entity.
    /// </summary>
    [DataContract(Name="SentenceExtraction", Namespace="http://schemas.translator.example/translator/Core")]
    [System.Serializable()]
    public class SentenceExtractionDataContract : Fenlalio.Translator.Services.Contracts.Core.Generated.SentenceExtractionDataContractGenerated {
    }
}
#pragma warning restore 1591
