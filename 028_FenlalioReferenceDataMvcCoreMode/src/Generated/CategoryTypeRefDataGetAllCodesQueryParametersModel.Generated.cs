/*
 * Generated base types for the parameters model of the all-codes query. The model holds no value
 * nodes and creates its validator in its constructor. The validator has no rules, so every check
 * passes. The remaining types are a value node wrapping one model, a node collection of models,
 * and a collection of those value nodes. Each generic base names the concrete subclasses from the
 * non-generated files as type arguments, so the two halves depend on each other.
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
    public abstract class CategoryTypeRefDataGetAllCodesQueryParametersModelGenerated : MVCModelBase
    {
        

        /// <summary>
        /// There are no child nodes to add to the check, so dirtiness is exactly what the base
        /// reports.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty;
            }
        }

         /// <summary>
         /// Each instance gets its own validator; no value nodes are created or registered first
         /// because this model has none.
         /// </summary>
         public CategoryTypeRefDataGetAllCodesQueryParametersModelGenerated()
        {
			// Validator configuration
			this.Validator = new CategoryTypeRefDataGetAllCodesQueryParametersModelValidator();
        }
    }
    #endregion Model

    #region NodeValidator
    [Serializable]
    public abstract class CategoryTypeRefDataGetAllCodesQueryParametersModelValidatorGenerated : NodeValidator<CategoryTypeRefDataGetAllCodesQueryParametersModel>
    {
        /// <summary>
        /// No rules are generated, so every node validates as true.
        /// </summary>
        protected override bool OnValidate(CategoryTypeRefDataGetAllCodesQueryParametersModel node)
        {
            bool result = true;
            return result;
        }
    }
    #endregion NodeValidator

    #region ValueNode
    [Serializable]
    public abstract class CategoryTypeRefDataGetAllCodesQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<CategoryTypeRefDataGetAllCodesQueryParametersModel>
    {
        public CategoryTypeRefDataGetAllCodesQueryParametersModelValueNodeGenerated()
        {
        }

        public CategoryTypeRefDataGetAllCodesQueryParametersModelValueNodeGenerated(CategoryTypeRefDataGetAllCodesQueryParametersModel value) : base(value)
        {
        }
    }
    #endregion ValueNode

    #region Model Collection
    /// <summary>
    /// Node collection of parameters models; every member comes from NodeBase.
    /// </summary>
    [Serializable]
    public abstract class CategoryTypeRefDataGetAllCodesQueryParametersModelCollectionGenerated : NodeBase<CategoryTypeRefDataGetAllCodesQueryParametersModel>
    {   
        
    }
    #endregion Model Collection

    #region Collection ValueNode
    /// <summary>
    /// Pairs the concrete value node type with its model type; every member comes from the generic
    /// base.
    /// </summary>
    [Serializable]
    public abstract class CategoryTypeRefDataGetAllCodesQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CategoryTypeRefDataGetAllCodesQueryParametersModelValueNode, CategoryTypeRefDataGetAllCodesQueryParametersModel>
    {
        
    }
    #endregion Collection ValueNode
}
