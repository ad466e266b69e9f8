/*
 * Describes one industrial classification entry to update, as a WCF data contract on
 * EntityDataContract. Its members match the create contract one for one: the same thirteen fields,
 * with the same five IsRequired members (Code, Version, Norm, IsActive, DefaultLanguage). Missing
 * elements for those five make deserialization fail, while the optional ones stay null. The
 * DataContract attribute gives no Name, so this generated class serializes under its own class
 * name in the Core namespace. The IndustrialClassificationRefDataUpdateDataContract type that
 * derives from it is what the CUD list contract uses.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.refdata-contracts.example/referencedata/Core")]
    [System.SerializableAttribute()]
    public partial class IndustrialClassificationRefDataUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Optional text. Null when the element is absent.
        /// </summary>
        private string _divisionCode;
        
        private string _groupCode;
        
        private string _classCode;
        
        /// <summary>
        /// Multilingual strings. May be null since the member is optional.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _description;
        
        /// <summary>
        /// Text key part, so its exact characters are preserved.
        /// </summary>
        private string _code;
        
        private string _version;
        
        private string _norm;
        
        /// <summary>
        /// A bool with no null state. Only IsRequired on the property separates an omitted element
        /// from false.
        /// </summary>
        private bool _isActive;
        
        private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _htmlCode;
        
        /// <summary>
        /// Parent reference part. It is not tied to ParentVersion or ParentNorm here.
        /// </summary>
        private string _parentCode;
        
        private string _parentVersion;
        
        private string _parentNorm;
        
        /// <summary>
        /// Required on the wire but unchecked in this class.
        /// </summary>
        private string _defaultLanguage;
        
        /// <summary>
        /// Excluded from formatter serialization. It holds unknown data contract elements only.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Optional: an absent element leaves the value null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string DivisionCode
        {
            get
            {
                return this._divisionCode;
            }
            set
            {
                this._divisionCode = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string GroupCode
        {
            get
            {
                return this._groupCode;
            }
            set
            {
                this._groupCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string ClassCode
        {
            get
            {
                return this._classCode;
            }
            set
            {
                this._classCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
        
        /// <summary>
        /// IsRequired checks presence only. A nil Code still reads back as null without error.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string Code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }
        
        /// <summary>
        /// A string, so version values are carried and compared as text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string Version
        {
            get
            {
                return this._version;
            }
            set
            {
                this._version = value;
            }
        }
        
        /// <summary>
        /// Required. Its absence rejects the entire update entry on read.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string Norm
        {
            get
            {
                return this._norm;
            }
            set
            {
                this._norm = value;
            }
        }
        
        /// <summary>
        /// Example: an update sent without IsActive fails to deserialize rather than turning the
        /// entry inactive by defaulting to false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                this._isActive = value;
            }
        }
        
        /// <summary>
        /// Optional multilingual HTML text, shaped like Description.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> HtmlCode
        {
            get
            {
                return this._htmlCode;
            }
            set
            {
                this._htmlCode = value;
            }
        }
        
        /// <summary>
        /// Optional. Null means no parent reference is sent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string ParentCode
        {
            get
            {
                return this._parentCode;
            }
            set
            {
                this._parentCode = value;
            }
        }
        
        /// <summary>
        /// Optional and independent of the other parent parts.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string ParentVersion
        {
            get
            {
                return this._parentVersion;
            }
            set
            {
                this._parentVersion = value;
            }
        }
        
        /// <summary>
        /// Completes the optional parent triple.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string ParentNorm
        {
            get
            {
                return this._parentNorm;
            }
            set
            {
                this._parentNorm = value;
            }
        }
        
        /// <summary>
        /// Required, so every update entry must include the element, possibly nil.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string DefaultLanguage
        {
            get
            {
                return this._defaultLanguage;
            }
            set
            {
                this._defaultLanguage = value;
            }
        }
        
        /// <summary>
        /// Keeps unknown elements so re-serializing a received update does not lose them.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
