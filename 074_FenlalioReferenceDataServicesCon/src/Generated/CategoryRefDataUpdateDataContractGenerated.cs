using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Update payload for a category. The IsRequired=true members (State, the three selectability
    /// and child flags, Code, Version, Norm, IsActive, DefaultLanguage) must appear on the wire or
    /// deserialization fails. Optional members may be absent and then keep their defaults.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2237:MarkISerializableTypesWithSerializable", Justification="Code Generation")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Code Generation")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly", Justification="Code Generation")]
    [Serializable()]
    [DataContract(Namespace="http://www.alnedex.pt/referencedata/Core")]
    public class CategoryRefDataUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        #region Private Fields

        /// <summary>
        /// Tags, Description and HtmlCode are per-language collections. DefaultLanguage names the
        /// language to fall back on, which is why it is required even though these collections are
        /// optional.
        /// </summary>
        private MultiLanguageDataContractValueCollection<String> _tags;
        private Fenlalio.ReferenceData.Services.Contracts.Core.StateDataContract _state;
        /// <summary>
        /// Plain bool fields cannot express "unset". Because they are required, an omitted element
        /// fails deserialization instead of silently becoming false.
        /// </summary>
        private Boolean _notSelectableForInterests;
        private Boolean _hasChilds;
        private Boolean _notSelectableForMainCategory;
        /// <summary>
        /// VisibleNode and Order are nullable and optional, so leaving them out yields null rather
        /// than false or zero.
        /// </summary>
        private Boolean? _visibleNode;
        private Int32? _order;
        private MultiLanguageDataContractValueCollection<String> _description;
        /// <summary>
        /// Code, Version and Norm together identify the category being updated, so changing any one
        /// of them targets a different record.
        /// </summary>
        private String _code;
        private String _version;
        private String _norm;
        private Boolean _isActive;
        private MultiLanguageDataContractValueCollection<String> _htmlCode;
        /// <summary>
        /// The four parent fields describe the parent reference together. All are optional, which
        /// allows a category with no parent.
        /// </summary>
        private String _parentCategoryCode;
        private String _parentCategoryVersion;
        private String _parentCategoryNorm;
        private String _parentCategoryDefaultCategoryCode;
        private String _defaultLanguage;
        /// <summary>
        /// Kept out of binary serialization. The data contract serializer alone fills it with
        /// unrecognized elements.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Contract Properties

        /// <summary>
        /// Gets or sets the tags for the entity. {This property has no documentation}.
        /// </summary>
        /// <value>The tags.</value>
        [DataMember(IsRequired=false)]
        public MultiLanguageDataContractValueCollection<String> Tags
        {
            get
            {
                return _tags;
            }
            set
            {
                _tags = value;
            }
        }

        /// <summary>
        /// Gets or sets the state of the entity. {This property has no documentation}.
        /// </summary>
        /// <value>The state.</value>
        [DataMember(IsRequired=true)]
        public Fenlalio.ReferenceData.Services.Contracts.Core.StateDataContract State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }

        /// <summary>
        /// Gets or sets the not selectable for interests. {This property has no documentation}.
        /// </summary>
        /// <value>The not selectable for interests.</value>
        [DataMember(IsRequired=true)]
        public Boolean NotSelectableForInterests
        {
            get
            {
                return _notSelectableForInterests;
            }
            set
            {
                _notSelectableForInterests = value;
            }
        }

        /// <summary>
        /// Gets or sets the has childs. {This property has no documentation}.
        /// </summary>
        /// <value>The has childs.</value>
        [DataMember(IsRequired=true)]
        public Boolean HasChilds
        {
            get
            {
                return _hasChilds;
            }
            set
            {
                _hasChilds = value;
            }
        }

        /// <summary>
        /// Gets or sets the not selectable for main category. {This property has no documentation}.
        /// </summary>
        /// <value>The not selectable for main category.</value>
        [DataMember(IsRequired=true)]
        public Boolean NotSelectableForMainCategory
        {
            get
            {
                return _notSelectableForMainCategory;
            }
            set
            {
                _notSelectableForMainCategory = value;
            }
        }

        /// <summary>
        /// Gets or sets the visible node. {This property has no documentation}.
        /// </summary>
        /// <value>The visible node.</value>
        [DataMember(IsRequired=false)]
        public Boolean? VisibleNode
        {
            get
            {
                return _visibleNode;
            }
            set
            {
                _visibleNode = value;
            }
        }

        /// <summary>
        /// Gets or sets the order. {This property has no documentation}.
        /// </summary>
        /// <value>The order.</value>
        [DataMember(IsRequired=false)]
        public Int32? Order
        {
            get
            {
                return _order;
            }
            set
            {
                _order = value;
            }
        }

        /// <summary>
        /// Gets or sets the description for the entity. {This property has no documentation}.
        /// </summary>
        /// <value>The description.</value>
        [DataMember(IsRequired=false)]
        public MultiLanguageDataContractValueCollection<String> Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        /// <summary>
        /// Gets or sets the code. {This property has no documentation}.
        /// </summary>
        /// <value>The code.</value>
        [DataMember(IsRequired=true)]
        public String Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        /// <summary>
        /// Gets or sets the version. {This property has no documentation}.
        /// </summary>
        /// <value>The version.</value>
        [DataMember(IsRequired=true)]
        public String Version
        {
            get
            {
                return _version;
            }
            set
            {
                _version = value;
            }
        }

        /// <summary>
        /// Gets or sets the norm. {This property has no documentation}.
        /// </summary>
        /// <value>The norm.</value>
        [DataMember(IsRequired=true)]
        public String Norm
        {
            get
            {
                return _norm;
            }
            set
            {
                _norm = value;
            }
        }

        /// <summary>
        /// Gets or sets the is active. {This property has no documentation}.
        /// </summary>
        /// <value>The is active.</value>
        [DataMember(IsRequired=true)]
        public Boolean IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                _isActive = value;
            }
        }

        /// <summary>
        /// Gets or sets the html code for the entity. {This property has no documentation}.
        /// </summary>
        /// <value>The html code.</value>
        [DataMember(IsRequired=false)]
        public MultiLanguageDataContractValueCollection<String> HtmlCode
        {
            get
            {
                return _htmlCode;
            }
            set
            {
                _htmlCode = value;
            }
        }

        /// <summary>
        /// Gets or sets the parent category code. {This property has no documentation}.
        /// </summary>
        /// <value>The parent category code.</value>
        [DataMember(IsRequired=false)]
        public String ParentCategoryCode
        {
            get
            {
                return _parentCategoryCode;
            }
            set
            {
                _parentCategoryCode = value;
            }
        }

        /// <summary>
        /// Gets or sets the parent category version. {This property has no documentation}.
        /// </summary>
        /// <value>The parent category version.</value>
        [DataMember(IsRequired=false)]
        public String ParentCategoryVersion
        {
            get
            {
                return _parentCategoryVersion;
            }
            set
            {
                _parentCategoryVersion = value;
            }
        }

        /// <summary>
        /// Gets or sets the parent category norm. {This property has no documentation}.
        /// </summary>
        /// <value>The parent category norm.</value>
        [DataMember(IsRequired=false)]
        public String ParentCategoryNorm
        {
            get
            {
                return _parentCategoryNorm;
            }
            set
            {
                _parentCategoryNorm = value;
            }
        }

        /// <summary>
        /// Gets or sets the parent category default category code. {This property has no documentation}.
        /// </summary>
        /// <value>The parent category default category code.</value>
        [DataMember(IsRequired=false)]
        public String ParentCategoryDefaultCategoryCode
        {
            get
            {
                return _parentCategoryDefaultCategoryCode;
            }
            set
            {
                _parentCategoryDefaultCategoryCode = value;
            }
        }

        /// <summary>
        /// Gets or sets the default language. {This property has no documentation}.
        /// </summary>
        /// <value>The default language.</value>
        [DataMember(IsRequired=true)]
        public String DefaultLanguage
        {
            get
            {
                return _defaultLanguage;
            }
            set
            {
                _defaultLanguage = value;
            }
        }

        /// <summary>
        /// Gets or sets an <see cref="T:System.Runtime.Serialization.ExtensionDataObject"/> that contains data that is not recognized as belonging to the data contract.
        /// </summary>
        /// <value>The extension data.</value>
        /// <returns>An <see cref="T:System.Runtime.Serialization.ExtensionDataObject"/> that contains data that is not recognized as belonging to the data contract.</returns>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }

        #endregion
    }
}
