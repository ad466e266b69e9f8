/*
 * Describes one industrial classification entry to create, as a WCF data contract built on
 * EntityDataContract. An entry carries Code, Version and Norm, and may refer to a parent through
 * the matching ParentCode, ParentVersion and ParentNorm. Division, group and class codes, a
 * multilingual description and multilingual HTML text are optional. Exactly five members are
 * marked IsRequired (Code, Version, Norm, IsActive, DefaultLanguage), so deserialization fails if
 * any of their elements is missing. The subclass below renames the contract to
 * IndustrialClassificationRefDataCreate in the same namespace, and that is the name written when
 * the subclass is serialized.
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
    public partial class IndustrialClassificationRefDataCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Optional and free text. No format or length is enforced here.
        /// </summary>
        private string _divisionCode;
        
        private string _groupCode;
        
        private string _classCode;
        
        /// <summary>
        /// A per-language collection of strings. It may be null because the member is not required.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _description;
        
        /// <summary>
        /// Stored as a string, so leading zeros or letters in a code survive unchanged.
        /// </summary>
        private string _code;
        
        private string _version;
        
        private string _norm;
        
        /// <summary>
        /// A plain bool with no null state. Its default is false until set.
        /// </summary>
        private bool _isActive;
        
        private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _htmlCode;
        
        /// <summary>
        /// Together with ParentVersion and ParentNorm, this mirrors Code, Version and Norm for a
        /// parent entry. Nothing here requires the three to be set together.
        /// </summary>
        private string _parentCode;
        
        private string _parentVersion;
        
        private string _parentNorm;
        
        /// <summary>
        /// Required on the wire but not otherwise checked. Any string, including null, is accepted
        /// by this class.
        /// </summary>
        private string _defaultLanguage;
        
        /// <summary>
        /// NonSerialized keeps unknown-element data out of [Serializable] formatter output. The
        /// data contract serializer handles it through IExtensibleDataObject instead.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired = false: if the element is absent on read, the property simply stays null.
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
        /// IsRequired only demands that the element be present. A null Code is written as a nil
        /// element and read back as null without error.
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
        /// A string rather than a number, so values are compared and carried as text.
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
        /// Required like Code and Version. A missing Norm element makes the whole entry fail to
        /// deserialize.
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
        /// Because bool cannot be null, IsRequired is what tells an omitted element apart from
        /// false. A message that leaves IsActive out is rejected instead of silently becoming
        /// inactive.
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
        /// Optional multilingual text, stored the same way as Description.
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
        /// Optional. When absent, the entry carries no parent reference.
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
        /// Pairs with ParentCode. It may be set or left null independently.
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
        /// Required, so every create payload must include the element, even if its value is nil.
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
        /// Unknown elements read here are emitted again on serialization, so fields added by a
        /// newer sender are not lost.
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
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

    [System.Runtime.Serialization.DataContractAttribute(Name="IndustrialClassificationRefDataCreate", Namespace="http://www.refdata-contracts.example/referencedata/Core")]
    [System.SerializableAttribute()]
    public partial class IndustrialClassificationRefDataCreateDataContract : IndustrialClassificationRefDataCreateDataContractGenerated
    {
    }
}
