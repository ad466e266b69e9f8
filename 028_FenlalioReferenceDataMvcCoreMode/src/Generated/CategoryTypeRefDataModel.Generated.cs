/*
 * Generated base types for the category-type entity model. The model has seven value nodes: four
 * multi-language strings, two plain strings and one boolean. Its constructor creates each node,
 * registers it as a child, and then attaches a validator that accepts every model. IsDirty
 * combines the base flag with the flag of each node. Clone copies the node values and the Id into
 * a new concrete instance, optionally marking the copy new with a fresh Id. The file also holds an
 * entity value node, a node collection of models, and an entity value-node collection.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    #region Model
    [Serializable]
    public abstract class CategoryTypeRefDataModelGenerated : MVCEntityModelBase
    {   
		/// <summary>
		/// Like every node here, this one is set once in the constructor through the protected
		/// setter and read through its field by IsDirty and Clone.
		/// </summary>
		private MultiLanguageStringValueNode _name;

        public virtual MultiLanguageStringValueNode Name 
        {
            get
            {
                return this._name;
            }

            protected set
            {
                this._name = value;
            }
        }

        private MultiLanguageStringValueNode _scope;

        public virtual MultiLanguageStringValueNode Scope 
        {
            get
            {
                return this._scope;
            }

            protected set
            {
                this._scope = value;
            }
        }

        private MultiLanguageStringValueNode _description;

        public virtual MultiLanguageStringValueNode Description 
        {
            get
            {
                return this._description;
            }

            protected set
            {
                this._description = value;
            }
        }

        /// <summary>
        /// Plain string node; it is copied by Value in Clone like the multi-language ones.
        /// </summary>
        private StringValueNode _code;

        public virtual StringValueNode Code 
        {
            get
            {
                return this._code;
            }

            protected set
            {
                this._code = value;
            }
        }

        /// <summary>
        /// Boolean node, created, registered and cloned the same way as the string nodes.
        /// </summary>
        private BooleanValueNode _isActive;

        public virtual BooleanValueNode IsActive 
        {
            get
            {
                return this._isActive;
            }

            protected set
            {
                this._isActive = value;
            }
        }

        private MultiLanguageStringValueNode _htmlCode;

        public virtual MultiLanguageStringValueNode HtmlCode 
        {
            get
            {
                return this._htmlCode;
            }

            protected set
            {
                this._htmlCode = value;
            }
        }

        /// <summary>
        /// String node holding the default language, kept alongside the multi-language nodes.
        /// </summary>
        private StringValueNode _defaultLanguage;

        public virtual StringValueNode DefaultLanguage 
        {
            get
            {
                return this._defaultLanguage;
            }

            protected set
            {
                this._defaultLanguage = value;
            }
        }

        /// <summary>
        /// True if the base or any of the seven nodes is dirty. The || chain stops at the first
        /// true, so a changed Name makes the remaining six checks unnecessary.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || 
                    this._name.IsDirty || 
                    this._scope.IsDirty || 
                    this._description.IsDirty || 
                    this._code.IsDirty || 
                    this._isActive.IsDirty || 
                    this._htmlCode.IsDirty || 
                    this._defaultLanguage.IsDirty;
            }
        }

         /// <summary>
         /// Each node is created and then added as a child before the next one, so all seven are
         /// registered before the validator is attached.
         /// </summary>
         public CategoryTypeRefDataModelGenerated()
        {
            // Value nodes instantiation
            this.Name = new MultiLanguageStringValueNode();
            this.AddChildNode(Name);
            this.Scope = new MultiLanguageStringValueNode();
            this.AddChildNode(Scope);
            this.Description = new MultiLanguageStringValueNode();
            this.AddChildNode(Description);
            this.Code = new StringValueNode();
            this.AddChildNode(Code);
            this.IsActive = new BooleanValueNode();
            this.AddChildNode(IsActive);
            this.HtmlCode = new MultiLanguageStringValueNode();
            this.AddChildNode(HtmlCode);
            this.DefaultLanguage = new StringValueNode();
            this.AddChildNode(DefaultLanguage);
            // Validator configuration
			this.Validator = new CategoryTypeRefDataModelValidator();
        }

        /// <summary>
        /// Delegates with markAsNew false, so the copy keeps this instance's Id.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }
        
        /// <summary>
        /// Copies each node's value and the Id; state stays at the default of a fresh instance unless
        /// markAsNew is set, which also replaces the Id.
        /// </summary>
        public virtual CategoryTypeRefDataModel Clone(bool markAsNew)
        {
            // The concrete type's constructor creates fresh nodes, so the copy shares no node
            // objects with this instance; only each node's Value is assigned.
            CategoryTypeRefDataModel result = new CategoryTypeRefDataModel();
            
            result.Name.Value = this.Name.Value;
            result.Scope.Value = this.Scope.Value;
            result.Description.Value = this.Description.Value;
            result.Code.Value = this.Code.Value;
            result.IsActive.Value = this.IsActive.Value;
            result.HtmlCode.Value = this.HtmlCode.Value;
            result.DefaultLanguage.Value = this.DefaultLanguage.Value;
            // Copying the Id keeps the clone tied to the same entity when markAsNew is false.
            result.Id.Value = this.Id.Value;
            
            if (markAsNew)
            {
                // With markAsNew set, MarkNew runs first and the Id copied above is then replaced.
                result.MarkNew();
                // Assigns the Id node itself rather than its Value, unlike the copy above.
                result.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return result;
        }
    }
    #endregion Model

    #region NodeValidator
    [Serializable]
    public abstract class CategoryTypeRefDataModelValidatorGenerated : NodeValidator<CategoryTypeRefDataModel>
    {
        /// <summary>
        /// No generated rules, so every model passes.
        /// </summary>
        protected override bool OnValidate(CategoryTypeRefDataModel node)
        {
            bool result = true;
            return result;
        }
    }
    #endregion NodeValidator

    #region ValueNode
    [Serializable]
    public abstract class CategoryTypeRefDataModelValueNodeGenerated : MVCEntityModelValueNodeBase<CategoryTypeRefDataModel>
    {
        public CategoryTypeRefDataModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Passes the wrapped entity model straight to the entity value-node base.
        /// </summary>
        public CategoryTypeRefDataModelValueNodeGenerated(CategoryTypeRefDataModel value) : base(value)
        {
        }
    }
    #endregion ValueNode

    #region Model Collection
    [Serializable]
    public abstract class CategoryTypeRefDataModelCollectionGenerated : NodeBase<CategoryTypeRefDataModel>
    {   
        
    }
    #endregion Model Collection

    #region Collection ValueNode
    /// <summary>
    /// Uses the entity variant of the collection base, typed by the concrete value node and model.
    /// </summary>
    [Serializable]
    public abstract class CategoryTypeRefDataModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CategoryTypeRefDataModelValueNode, CategoryTypeRefDataModel>
    {
        
    }
    #endregion Collection ValueNode
}
