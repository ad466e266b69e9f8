/*
 * Describes a stored category as a data contract. It carries the same members with the same
 * IsRequired settings as the create contract, so a change to one is not reflected in the other.
 * CategoryRefDataDataContract derives from it, and the get-all reply returns a list of that type.
 * Members are written after EntityDataContract's, alphabetically when no Order is set. Required
 * members make deserialization fail when missing, and ExtensionData preserves unknown elements
 * across a round trip.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// With no Name given, the wire type name here would be the class name. The derived
    /// CategoryRefDataDataContract replaces it with CategoryRefData.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute(Namespace = "http://www.refdata-vendor.example/referencedata/Core")]
    public class CategoryRefDataDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private MultiLanguageDataContractValueCollection<string> _tags;
        private StateDataContract _state;
        private bool _notSelectableForInterests;
        private bool _hasChilds;
        private bool _notSelectableForMainCategory;
        private System.Nullable<bool> _visibleNode;
        private System.Nullable<int> _order;
        private MultiLanguageDataContractValueCollection<string> _description;
        private string _code;
        private string _version;
        private string _norm;
        private bool _isActive;
        private MultiLanguageDataContractValueCollection<string> _htmlCode;
        private string _parentCategoryCode;
        private string _parentCategoryVersion;
        private string _parentCategoryNorm;
        private string _parentCategoryDefaultCategoryCode;
        private string _defaultLanguage;
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Tags, Description and HtmlCode are optional. A reader gets null, not an empty
        /// collection, when the element is absent.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public MultiLanguageDataContractValueCollection<string> Tags
        {
            get { return this._tags; }
            set { this._tags = value; }
        }

        /// <summary>
        /// Required, but only its presence is enforced. Its contents depend on StateDataContract.
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        public StateDataContract State
        {
            get { return this._state; }
            set { this._state = value; }
        }

        [DataMemberAttribute(IsRequired = true)]
        public bool NotSelectableForInterests
        {
            get { return this._notSelectableForInterests; }
            set { this._notSelectableForInterests = value; }
        }

        /// <summary>
        /// Required bool, so the element must appear even when it holds false. A reply lacking it
        /// fails to deserialize.
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        public bool HasChilds
        {
            get { return this._hasChilds; }
            set { this._hasChilds = value; }
        }

        [DataMemberAttribute(IsRequired = true)]
        public bool NotSelectableForMainCategory
        {
            get { return this._notSelectableForMainCategory; }
            set { this._notSelectableForMainCategory = value; }
        }

        /// <summary>
        /// Nullable, so null for an absent or nil element stays distinct from false.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public System.Nullable<bool> VisibleNode
        {
            get { return this._visibleNode; }
            set { this._visibleNode = value; }
        }

        /// <summary>
        /// Null when not sent. A value of 0 is a real position, not an absent one.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public System.Nullable<int> Order
        {
            get { return this._order; }
            set { this._order = value; }
        }

        [DataMemberAttribute(IsRequired = false)]
        public MultiLanguageDataContractValueCollection<string> Description
        {
            get { return this._description; }
            set { this._description = value; }
        }

        /// <summary>
        /// Code, Version and Norm are required. An empty string still counts as present.
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        public string Code
        {
            get { return this._code; }
            set { this._code = value; }
        }

        [DataMemberAttribute(IsRequired = true)]
        public string Version
        {
            get { return this._version; }
            set { this._version = value; }
        }

        [DataMemberAttribute(IsRequired = true)]
        public string Norm
        {
            get { return this._norm; }
            set { this._norm = value; }
        }

        /// <summary>
        /// Required. A record read with this element set to false comes back with IsActive false,
        /// the same as the bool default.
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        public bool IsActive
        {
            get { return this._isActive; }
            set { this._isActive = value; }
        }

        [DataMemberAttribute(IsRequired = false)]
        public MultiLanguageDataContractValueCollection<string> HtmlCode
        {
            get { return this._htmlCode; }
            set { this._htmlCode = value; }
        }

        /// <summary>
        /// The ParentCategory strings are optional and checked independently. Any subset may be
        /// present, and missing ones read as null.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public string ParentCategoryCode
        {
            get { return this._parentCategoryCode; }
            set { this._parentCategoryCode = value; }
        }

        [DataMemberAttribute(IsRequired = false)]
        public string ParentCategoryVersion
        {
            get { return this._parentCategoryVersion; }
            set { this._parentCategoryVersion = value; }
        }

        [DataMemberAttribute(IsRequired = false)]
        public string ParentCategoryNorm
        {
            get { return this._parentCategoryNorm; }
            set { this._parentCategoryNorm = value; }
        }

        [DataMemberAttribute(IsRequired = false)]
        public string ParentCategoryDefaultCategoryCode
        {
            get { return this._parentCategoryDefaultCategoryCode; }
            set { this._parentCategoryDefaultCategoryCode = value; }
        }

        /// <summary>
        /// Required, so every category in a reply must carry a DefaultLanguage element.
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        public string DefaultLanguage
        {
            get { return this._defaultLanguage; }
            set { this._defaultLanguage = value; }
        }

        /// <summary>
        /// The serializer stores unknown elements here and emits them again when writing, so extra
        /// members from a peer survive a pass through this type. The backing field is
        /// NonSerialized.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
