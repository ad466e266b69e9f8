/*
 * Defines the generated, serializable base for a versioned reference-data category model that is
 * built as a tree of typed value nodes. The constructor creates one node per field, assigns it
 * through its property, registers it as a child node of the model and then attaches a
 * CategoryRefDataModelValidator. The properties expose those nodes with public getters and
 * protected setters, and IsDirty combines the base flag with the dirty flag of every node. Clone
 * builds a new CategoryRefDataModel and transfers each node's Value and the Id. When asked, it
 * also marks the copy new and gives it a fresh random Id.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web;
using Fenlalio.CommonLibrary.AOP;

using Fenlalio.ReferenceData.Services.Contracts.Core;


namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    /// <summary>
    /// This class represents model for CategoryRefData data type.
    /// </summary>
    [Serializable]
    public abstract class CategoryRefDataModelGenerated : MVCEntityModelBase, IVersionedReferenceData
    {
        /// <summary>
        /// Backing fields for the eighteen value nodes. In the shown code each is set only through
        /// its property setter, which the constructor calls once per field, and IsDirty reads these
        /// fields directly.
        /// </summary>
        private MultiLanguageStringValueNode _tags;
        private StateValueNode _state;
        private BooleanValueNode _notSelectableForInterests;
        private BooleanValueNode _hasChilds;
        private BooleanValueNode _notSelectableForMainCategory;
        private BooleanValueNode _visibleNode;
        private Int32ValueNode _order;
        private MultiLanguageStringValueNode _description;
        private StringValueNode _code;
        private StringValueNode _version;
        private StringValueNode _norm;
        private BooleanValueNode _isActive;
        private MultiLanguageStringValueNode _htmlCode;
        /// <summary>
        /// The four ParentCategory nodes are plain string value nodes registered under this model
        /// like the others, not references to another model instance.
        /// </summary>
        private StringValueNode _parentCategoryCode;
        private StringValueNode _parentCategoryVersion;
        private StringValueNode _parentCategoryNorm;
        private StringValueNode _parentCategoryDefaultCategoryCode;
        private StringValueNode _defaultLanguage;

        /// <summary>
        /// Gets or sets Tags
        /// </summary>
        public virtual MultiLanguageStringValueNode Tags 
        { 
            get 
            {
                return _tags;
            }
            // Setting only replaces the field and does not call AddChildNode. A node assigned here
            // after construction is therefore not registered as a child the way the constructor's
            // nodes are, yet IsDirty and Clone will read the new node.
            protected set
            {
                _tags = value;
            }
        }
 
        /// <summary>
        /// Gets or sets State
        /// </summary>
        public virtual StateValueNode State 
        { 
            get 
            {
                return _state;
            }
            protected set
            {
                _state = value;
            }
        }
 
        /// <summary>
        /// Gets or sets NotSelectableForInterests
        /// </summary>
        public virtual BooleanValueNode NotSelectableForInterests 
        { 
            get 
            {
                return _notSelectableForInterests;
            }
            protected set
            {
                _notSelectableForInterests = value;
            }
        }
 
        /// <summary>
        /// Gets or sets HasChilds
        /// </summary>
        public virtual BooleanValueNode HasChilds 
        { 
            get 
            {
                return _hasChilds;
            }
            protected set
            {
                _hasChilds = value;
            }
        }
 
        /// <summary>
        /// Gets or sets NotSelectableForMainCategory
        /// </summary>
        public virtual BooleanValueNode NotSelectableForMainCategory 
        { 
            get 
            {
                return _notSelectableForMainCategory;
            }
            protected set
            {
                _notSelectableForMainCategory = value;
            }
        }
 
        /// <summary>
        /// Gets or sets VisibleNode
        /// </summary>
        public virtual BooleanValueNode VisibleNode 
        { 
            get 
            {
                return _visibleNode;
            }
            protected set
            {
                _visibleNode = value;
            }
        }
 
        /// <summary>
        /// Gets or sets Order
        /// </summary>
        public virtual Int32ValueNode Order 
        { 
            get 
            {
                return _order;
            }
            protected set
            {
                _order = value;
            }
        }
 
        /// <summary>
        /// Gets or sets Description
        /// </summary>
        public virtual MultiLanguageStringValueNode Description 
        { 
            get 
            {
                return _description;
            }
            protected set
            {
                _description = value;
            }
        }
 
        /// <summary>
        /// Gets or sets Code
        /// </summary>
        public virtual StringValueNode Code 
        { 
            get 
            {
                return _code;
            }
            protected set
            {
                _code = value;
            }
        }
 
        /// <summary>
        /// Gets or sets Version
        /// </summary>
        public virtual StringValueNode Version 
        { 
            get 
            {
                return _version;
            }
            protected set
            {
                _version = value;
            }
        }
 
        /// <summary>
        /// Gets or sets Norm
        /// </summary>
        public virtual StringValueNode Norm 
        { 
            get 
            {
                return _norm;
            }
            protected set
            {
                _norm = value;
            }
        }
 
        /// <summary>
        /// Gets or sets IsActive
        /// </summary>
        public virtual BooleanValueNode IsActive 
        { 
            get 
            {
                return _isActive;
            }
            protected set
            {
                _isActive = value;
            }
        }
 
        /// <summary>
        /// Gets or sets HtmlCode
        /// </summary>
        public virtual MultiLanguageStringValueNode HtmlCode 
        { 
            get 
            {
                return _htmlCode;
            }
            protected set
            {
                _htmlCode = value;
            }
        }
 
        /// <summary>
        /// Gets or sets ParentCategoryCode
        /// </summary>
        public virtual StringValueNode ParentCategoryCode 
        { 
            get 
            {
                return _parentCategoryCode;
            }
            protected set
            {
                _parentCategoryCode = value;
            }
        }
 
        /// <summary>
        /// Gets or sets ParentCategoryVersion
        /// </summary>
        public virtual StringValueNode ParentCategoryVersion 
        { 
            get 
            {
                return _parentCategoryVersion;
            }
            protected set
            {
                _parentCategoryVersion = value;
            }
        }
 
        /// <summary>
        /// Gets or sets ParentCategoryNorm
        /// </summary>
        public virtual StringValueNode ParentCategoryNorm 
        { 
            get 
            {
                return _parentCategoryNorm;
            }
            protected set
            {
                _parentCategoryNorm = value;
            }
        }
 
        /// <summary>
        /// Gets or sets ParentCategoryDefaultCategoryCode
        /// </summary>
        public virtual StringValueNode ParentCategoryDefaultCategoryCode 
        { 
            get 
            {
                return _parentCategoryDefaultCategoryCode;
            }
            protected set
            {
                _parentCategoryDefaultCategoryCode = value;
            }
        }
 
        /// <summary>
        /// Gets or sets DefaultLanguage
        /// </summary>
        public virtual StringValueNode DefaultLanguage 
        { 
            get 
            {
                return _defaultLanguage;
            }
            protected set
            {
                _defaultLanguage = value;
            }
        }
 
        /// <summary>
        /// Gets value indicating whether an object has changed since it was loaded / created or deserialized.
        /// </summary>
        public override bool IsDirty 
        {
            get
            {
                // Evaluation stops at the first dirty flag, starting with the base. For example,
                // if only Order changed, base.IsDirty and the six node checks before _order are
                // false, _order is true, and the remaining eleven are never evaluated. The backing
                // fields are read rather than the virtual properties, so an overriding getter does
                // not change this result. Every field must be non-null here or the getter throws.
                return base.IsDirty
                    || _tags.IsDirty 
                    || _state.IsDirty
                    || _notSelectableForInterests.IsDirty 
                    || _hasChilds.IsDirty 
                    || _notSelectableForMainCategory.IsDirty 
                    || _visibleNode.IsDirty 
                    || _order.IsDirty 
                    || _description.IsDirty 
                    || _code.IsDirty 
                    || _version.IsDirty 
                    || _norm.IsDirty 
                    || _isActive.IsDirty 
                    || _htmlCode.IsDirty 
                    || _parentCategoryCode.IsDirty 
                    || _parentCategoryVersion.IsDirty 
                    || _parentCategoryNorm.IsDirty 
                    || _parentCategoryDefaultCategoryCode.IsDirty 
                    || _defaultLanguage.IsDirty;
            }
        }
 
        /// <summary>
        /// Default constructor
        /// </summary>
        public CategoryRefDataModelGenerated()
        {
            // Each node is created, stored, then passed to AddChildNode in field order. The
            // assignment must come first because AddChildNode receives the property's value, which
            // is still null until it is set.
            Tags = new MultiLanguageStringValueNode();
            this.AddChildNode(Tags);
        
            State = new StateValueNode();
            this.AddChildNode(State);
        
            NotSelectableForInterests = new BooleanValueNode();
            this.AddChildNode(NotSelectableForInterests);
        
            HasChilds = new BooleanValueNode();
            this.AddChildNode(HasChilds);
        
            NotSelectableForMainCategory = new BooleanValueNode();
            this.AddChildNode(NotSelectableForMainCategory);
        
            VisibleNode = new BooleanValueNode();
            this.AddChildNode(VisibleNode);
        
            Order = new Int32ValueNode();
            this.AddChildNode(Order);
        
            Description = new MultiLanguageStringValueNode();
            this.AddChildNode(Description);
        
            Code = new StringValueNode();
            this.AddChildNode(Code);
        
            Version = new StringValueNode();
            this.AddChildNode(Version);
        
            Norm = new StringValueNode();
            this.AddChildNode(Norm);
        
            IsActive = new BooleanValueNode();
            this.AddChildNode(IsActive);
        
            HtmlCode = new MultiLanguageStringValueNode();
            this.AddChildNode(HtmlCode);
        
            ParentCategoryCode = new StringValueNode();
            this.AddChildNode(ParentCategoryCode);
        
            ParentCategoryVersion = new StringValueNode();
            this.AddChildNode(ParentCategoryVersion);
        
            ParentCategoryNorm = new StringValueNode();
            this.AddChildNode(ParentCategoryNorm);
        
            ParentCategoryDefaultCategoryCode = new StringValueNode();
            this.AddChildNode(ParentCategoryDefaultCategoryCode);
        
            DefaultLanguage = new StringValueNode();
            this.AddChildNode(DefaultLanguage);
        
            //generate validator
            base.Validator = new CategoryRefDataModelValidator();
        }

        /// <summary>
        /// Clone current instance
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The parameterless override calls Clone(false), so the copy keeps the source's Id, is
            // not marked new, and is returned typed as object.
            return Clone(false);
        }

        /// <summary>
        /// Clone current instance
        /// </summary>
        /// <returns></returns>
        public virtual CategoryRefDataModel Clone(bool markAsNew)
        {
            // The new instance supplies its own node objects. Only each Value is assigned into
            // them, so the node objects are never shared, and replacing a Value on one model later
            // does not replace it on the other.
            var node = new CategoryRefDataModel();

                // Values are read and written through the virtual properties, so a subclass that
                // overrides a getter decides which node is used on both sides.
                node.Tags.Value = Tags.Value;
        
                node.State.Value = State.Value;
        
                node.NotSelectableForInterests.Value = NotSelectableForInterests.Value;
        
                node.HasChilds.Value = HasChilds.Value;
        
                node.NotSelectableForMainCategory.Value = NotSelectableForMainCategory.Value;
        
                node.VisibleNode.Value = VisibleNode.Value;
        
                node.Order.Value = Order.Value;
        
                node.Description.Value = Description.Value;
        
                node.Code.Value = Code.Value;
        
                node.Version.Value = Version.Value;
        
                node.Norm.Value = Norm.Value;
        
                node.IsActive.Value = IsActive.Value;
        
                node.HtmlCode.Value = HtmlCode.Value;
        
                node.ParentCategoryCode.Value = ParentCategoryCode.Value;
        
                node.ParentCategoryVersion.Value = ParentCategoryVersion.Value;
        
                node.ParentCategoryNorm.Value = ParentCategoryNorm.Value;
        
                node.ParentCategoryDefaultCategoryCode.Value = ParentCategoryDefaultCategoryCode.Value;
        
                node.DefaultLanguage.Value = DefaultLanguage.Value;
        
            // Id is copied after the eighteen node values so that a plain clone keeps the same
            // identity. With markAsNew set, this copied Id is overwritten below.
            node.Id.Value = Id.Value;

            // For example, Clone(true) on a model whose Id.Value is 5 first gives the copy
            // Id.Value 5, then calls MarkNew and replaces the Id with GenerateRandomId, so the
            // copy no longer shares the source's identity. Clone(false) leaves the copy at 5.
            if(markAsNew)
            {
                node.MarkNew();
                // This assigns a whole new Id node to the copy rather than setting Id.Value, and
                // it runs after MarkNew.
                node.Id = GenerateRandomId();
            }
            return node;
        }
    }
}
