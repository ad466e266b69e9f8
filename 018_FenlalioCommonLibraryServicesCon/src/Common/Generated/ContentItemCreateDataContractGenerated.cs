/*
 * Defines the data sent to create a content item: Name, Description, Code, DefaultLanguage, an
 * HTMLCode collection and Id, each marked IsRequired. With the DataContractSerializer, an incoming
 * message that lacks any of these elements fails to deserialize. A present element can still carry
 * a null value for the reference-typed members. Elements outside the contract are kept in
 * ExtensionData via IExtensibleDataObject and emitted again on reserialization. The class itself
 * validates none of the values.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    /// <summary>
    /// Create a new Content Item
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [System.SerializableAttribute()]
    public class ContentItemCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// NonSerialized keeps this field out of the binary serialization enabled by
        /// [Serializable], so a binary copy of the object drops any extension data.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _nameField;
        
        private string _descriptionField;
        
        private string _codeField;
        
        /// <summary>
        /// HTMLCode is held as a MultiLanguageDataContractValueCollection of strings rather than a
        /// single string. DefaultLanguage sits beside it as a separate required string.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _hTMLCodeField;
        
        /// <summary>
        /// Id is a long, so it is 0 until set. IsRequired forces the element to be present on input
        /// but does not reject a value of 0.
        /// </summary>
        private long _idField;
        
        /// <summary>
        /// Declared last, but field order does not set wire order. Without an Order value, the
        /// DataContractSerializer sorts this class's members ordinally by name: Code,
        /// DefaultLanguage, Description, HTMLCode, Id, Name.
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
