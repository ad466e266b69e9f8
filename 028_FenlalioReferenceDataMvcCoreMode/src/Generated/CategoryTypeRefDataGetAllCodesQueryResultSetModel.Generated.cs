/*
 * Generated base types for one result row of the all-codes query. The model holds a single Code
 * string node, and its constructor creates that node, registers it as a child and then attaches a
 * validator. Code is therefore non-null on any instance built through this constructor. The
 * validator accepts every model. The remaining types are a value node wrapping one model, a node
 * collection of models, and a collection of those value nodes.
 */
using System;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    #region Model
    [Serializable]
    public abstract class CategoryTypeRefDataGetAllCodesQueryResultSetModelGenerated : MVCModelBase
    {   
        /// <summary>
        /// Backing node for Code. IsDirty reads this field directly instead of the virtual
        /// property, so overriding Code does not change what IsDirty checks.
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
        /// Dirty when the base or the Code node is dirty; for example, editing only Code makes the
        /// row dirty even when the base reports clean.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || 
                    this._code.IsDirty;
            }
        }

         public CategoryTypeRefDataGetAllCodesQueryResultSetModelGenerated()
        {
            // Value nodes instantiation
            this.Code = new StringValueNode();
            // Adds Code to the model's child nodes; IsDirty still checks it separately through the
            // field.
            this.AddChildNode(Code);
            // Validator configuration
			this.Validator = new CategoryTypeRefDataGetAllCodesQueryResultSetModelValidator();
        }
    }
    #endregion Model

    #region NodeValidator
    [Serializable]
    public abstract class CategoryTypeRefDataGetAllCodesQueryResultSetModelValidatorGenerated : NodeValidator<CategoryTypeRefDataGetAllCodesQueryResultSetModel>
    {
        /// <summary>
        /// No generated rules, so the result is always true.
        /// </summary>
        protected override bool OnValidate(CategoryTypeRefDataGetAllCodesQueryResultSetModel node)
        {
            bool result = true;
            return result;
        }
    }
    #endregion NodeValidator

    #region ValueNode
    [Serializable]
    public abstract class CategoryTypeRefDataGetAllCodesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CategoryTypeRefDataGetAllCodesQueryResultSetModel>
    {
        public CategoryTypeRefDataGetAllCodesQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Passes the wrapped result-set model straight to the base value node.
        /// </summary>
        public CategoryTypeRefDataGetAllCodesQueryResultSetModelValueNodeGenerated(CategoryTypeRefDataGetAllCodesQueryResultSetModel value) : base(value)
        {
        }
    }
    #endregion ValueNode

    #region Model Collection
    /// <summary>
    /// Node collection of result-set models; every member comes from NodeBase.
    /// </summary>
    [Serializable]
    public abstract class CategoryTypeRefDataGetAllCodesQueryResultSetModelCollectionGenerated : NodeBase<CategoryTypeRefDataGetAllCodesQueryResultSetModel>
    {   
        
    }
    #endregion Model Collection

    #region Collection ValueNode
    /// <summary>
    /// Pairs the concrete result-set value node with its model type; every member comes from the
    /// generic base.
    /// </summary>
    [Serializable]
    public abstract class CategoryTypeRefDataGetAllCodesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CategoryTypeRefDataGetAllCodesQueryResultSetModelValueNode, CategoryTypeRefDataGetAllCodesQueryResultSetModel>
    {
        
    }
    #endregion Collection ValueNode
}
