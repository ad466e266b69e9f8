/*
 * Holds fourteen required strings in one data contract. Screen, sentence and language codes
 * identify the row, and the remaining fields carry Lov labels and help, the element label, help
 * text, the placeholder label and help, a tooltip, a procedure-profile element and validation
 * messages. The subclass gives it a shorter wire name for use as a result-set row. Every member is
 * IsRequired=true, so each element must appear but may be nil. DataContractSerializer writes them
 * in ordinal alphabetical order, ElementLabel first and ValidationMessages last, after any
 * base-class members, whatever their order in this file.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    
    
    /// <summary>
    ///Auto-generated data contract for DataContract GetSentencesByLanguageCodeQueryResultSetDataContractGenerated
    ///</summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.translator-contracts.example/translator/Core")]
    public class GetSentencesByLanguageCodeQueryResultSetDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Strings default to null. With IsRequired=true and the default EmitDefaultValue, a null
        /// is still written as a nil element, so an unset field round-trips as null, not as an
        /// empty string.
        /// </summary>
        private string _screenCode;
        
        private string _sentenceCode;
        
        /// <summary>
        /// Stored as received; nothing here normalizes case or format, so comparing this code with
        /// others depends on what the sender put in.
        /// </summary>
        private string _languageCode;
        
        /// <summary>
        /// The four Lov fields go on the wire as LovHelpText, LovItemHelpText, LovItemLabel,
        /// LovLabel. Ordinal order compares the first differing character, and 'H' &lt; 'I' &lt;
        /// 'L'.
        /// </summary>
        private string _lovLabel;
        
        private string _lovHelpText;
        
        private string _lovItemLabel;
        
        private string _lovItemHelpText;
        
        private string _elementLabel;
        
        private string _helpText;
        
        private string _perspectivePlaceholderLabel;
        
        private string _perspectivePlaceholderHelpText;
        
        private string _toolTip;
        
        private string _procedureProfileElement;
        
        /// <summary>
        /// A single string, not a collection, so any set of several messages has to arrive already
        /// combined into it.
        /// </summary>
        private string _validationMessages;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Input missing ScreenCode, or any other of the fourteen elements, raises a
        /// SerializationException. Adding a required member here therefore breaks senders that do
        /// not emit it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ScreenCode
        {
            get
            {
                return this._screenCode;
            }
            set
            {
                this._screenCode = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SentenceCode
        {
            get
            {
                return this._sentenceCode;
            }
            set
            {
                this._sentenceCode = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LanguageCode
        {
            get
            {
                return this._languageCode;
            }
            set
            {
                this._languageCode = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LovLabel
        {
            get
            {
                return this._lovLabel;
            }
            set
            {
                this._lovLabel = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LovHelpText
        {
            get
            {
                return this._lovHelpText;
            }
            set
            {
                this._lovHelpText = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LovItemLabel
        {
            get
            {
                return this._lovItemLabel;
            }
            set
            {
                this._lovItemLabel = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LovItemHelpText
        {
            get
            {
                return this._lovItemHelpText;
            }
            set
            {
                this._lovItemHelpText = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ElementLabel
        {
            get
            {
                return this._elementLabel;
            }
            set
            {
                this._elementLabel = value;
            }
        }
        
        /// <summary>
        /// HelpText sorts after ElementLabel and ahead of LanguageCode, so it is second among this
        /// class's members in the XML.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string HelpText
        {
            get
            {
                return this._helpText;
            }
            set
            {
                this._helpText = value;
            }
        }
        
        /// <summary>
        /// In the placeholder pair, HelpText sorts before Label, and both come before
        /// ProcedureProfileElement and ScreenCode.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PerspectivePlaceholderLabel
        {
            get
            {
                return this._perspectivePlaceholderLabel;
            }
            set
            {
                this._perspectivePlaceholderLabel = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PerspectivePlaceholderHelpText
        {
            get
            {
                return this._perspectivePlaceholderHelpText;
            }
            set
            {
                this._perspectivePlaceholderHelpText = value;
            }
        }
        
        /// <summary>
        /// ToolTip sorts after SentenceCode and before ValidationMessages, because ordinal
        /// comparison puts 'S' &lt; 'T' &lt; 'V'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ToolTip
        {
            get
            {
                return this._toolTip;
            }
            set
            {
                this._toolTip = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureProfileElement
        {
            get
            {
                return this._procedureProfileElement;
            }
            set
            {
                this._procedureProfileElement = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ValidationMessages
        {
            get
            {
                return this._validationMessages;
            }
            set
            {
                this._validationMessages = value;
            }
        }

        /// <summary>
        /// Keeps any elements a sender adds beyond these fourteen, so passing the object on does
        /// not drop them.
        /// </summary>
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
