/*
 * Describes a category sent for creation as a data contract whose DataMember properties the
 * DataContractSerializer reads and writes after those of EntityDataContract. Members without an
 * Order are written base class first and then alphabetically. Here Code comes first and
 * VisibleNode last whatever the declaration order, so renaming a property moves it on the wire as
 * well as renaming it. A missing required element fails deserialization, and ExtensionData keeps
 * unknown elements for a read-then-write round trip.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// No Name is set, so the XML type name here is the class name.
    /// CategoryRefDataCreateDataContract derives from this class and sets its own name.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute(Namespace = "http://www.refdata-vendor.example/referencedata/Core")]
    public class CategoryRefDataCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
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
        /// Tags, Description and HtmlCode are optional multi-language collections. When their
        /// element is absent the field stays null, not an empty collection.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public MultiLanguageDataContractValueCollection<string> Tags
        {
            get { return this._tags; }
            set { this._tags = value; }
        }

        /// <summary>
        /// Required, though a reference type. IsRequired only demands that the element appears in
        /// the message.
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
        /// Required even though false is its default. A sender that never sets it still writes
        /// false, but a message built without the element is rejected on read.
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
        /// Nullable, so three states travel: true, false, or null when the element is absent or
        /// nil. Null is not the same as false.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public System.Nullable<bool> VisibleNode
        {
            get { return this._visibleNode; }
            set { this._visibleNode = value; }
        }

        /// <summary>
        /// Optional. An Order of 0 is a real value, while a missing element leaves null.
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
        /// Code, Version and Norm are all required. IsRequired checks only that each element is
        /// present, so an empty string passes.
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
        /// Required bool. A category built without setting it is sent with false.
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
        /// The four ParentCategory strings are optional and independent of one another. Nothing
        /// here requires them to be set together, and each stays null when its element is missing.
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
        /// Required, unlike the optional multi-language collections in this contract.
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        public string DefaultLanguage
        {
            get { return this._defaultLanguage; }
            set { this._defaultLanguage = value; }
        }

        /// <summary>
        /// The DataContractSerializer fills this with elements the contract does not declare and
        /// writes them back on serialize. The backing field is NonSerialized, so formatters driven
        /// by SerializableAttribute skip it.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
