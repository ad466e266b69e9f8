/*
 * Describes a content item as the service returns it, with the same members as the create
 * contract: Name, Description, Code, an HTMLCode collection, DefaultLanguage and a long Id. All
 * six are IsRequired, so the DataContractSerializer rejects a reply that omits any element, though
 * reference-typed values may still arrive as null. IExtensibleDataObject lets unknown elements
 * ride along in ExtensionData and be written back out. No member is checked or derived inside the
 * class; each property only reads or writes its backing field.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    /// <summary>
    /// Contains information about a Content Item
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [System.SerializableAttribute()]
    public class ContentItemDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// NonSerialized removes the extension data from binary copies made through the
        /// [Serializable] attribute; data contract serialization still carries it round trip via
        /// the ExtensionData property.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _nameField;
        
        private string _descriptionField;
        
        private string _codeField;
        
        /// <summary>
        /// HTMLCode carries its strings in a MultiLanguageDataContractValueCollection. A null value
        /// here still passes IsRequired, as long as the element itself appears in the message.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _hTMLCodeField;
        
        /// <summary>
        /// Unset, Id reads 0, and the property setter accepts any long without a check.
        /// </summary>
        private long _idField;
        
        /// <summary>
        /// Wire order follows DataContractSerializer rules, not the order of these fields. Base
        /// class members come first, then this class's members sorted ordinally by name, so
        /// DefaultLanguage is written before Description and HTMLCode before Id.
        /// </summary>
        private string _defaultLanguageField;
        
        
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this._nameField;
            }
            set {
                this._nameField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Description {
            get {
                return this._descriptionField;
            }
            set {
                this._descriptionField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Code {
            get {
                return this._codeField;
            }
            set {
                this._codeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the HTMLCode.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> HTMLCode {
            get {
                return this._hTMLCodeField;
            }
            set {
                this._hTMLCodeField = value;
            }
        }
        
        /// <summary>
        /// Unique instance identifier.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._idField;
            }
            set {
                this._idField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the DefaultLanguage.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DefaultLanguage {
            get {
                return this._defaultLanguageField;
            }
            set {
                this._defaultLanguageField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ExtensionData.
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
#pragma warning restore 1591
