/*
 * Holds one row of a company-code query result as a single string value node. The generated model
 * creates that node, registers it with AddChildNode, and sets a validator that accepts every row.
 * IsDirty is true when the base or the CompanyCode node is dirty. The ValueNode and Collection
 * types wrap the model or hold lists of it, with empty concrete subclasses in the Models
 * namespace.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    #region GetCompanyCodesByResourceNameQueryResultSetModel

    /// <summary>
    /// The only state is the CompanyCode node, and the concrete model subclass adds nothing to it.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyCodesByResourceNameQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// A virtual getter with a protected setter over _companyCode. IsDirty reads the field, so
        /// an override must still set it through this setter.
        /// </summary>
        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            protected set { _companyCode = value; }
        }
        private StringValueNode _companyCode;

        /// <summary>
        /// Has two terms: the base flag, then the CompanyCode node. Either being dirty makes the
        /// model dirty.
        /// </summary>
        public override bool IsDirty {
            get {
                return 
                    base.IsDirty ||
                    _companyCode.IsDirty
               ;
            }
        }

        /// <summary>
        /// The node is created and registered before anything can read it, so _companyCode is never
        /// null afterwards.
        /// </summary>
        public GetCompanyCodesByResourceNameQueryResultSetModelGenerated() {
            CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
            // The validator is set last and typed as the concrete validator class.
            Validator = new GetCompanyCodesByResourceNameQueryResultSetModelValidator();
        }
    }
    #endregion

    #region GetCompanyCodesByResourceNameQueryResultSetModelValidator
    [Serializable]
    public abstract class GetCompanyCodesByResourceNameQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyCodesByResourceNameQueryResultSetModel>
    {
        /// <summary>
        /// Returns true without reading the node, so every row passes.
        /// </summary>
        protected override bool OnValidate(GetCompanyCodesByResourceNameQueryResultSetModel node)
        {
            bool result = true;

            return result;
        }
    }
    #endregion

    #region GetCompanyCodesByResourceNameQueryResultSetModelValueNode
    /// <summary>
    /// Wraps a single model as a value node, either empty or around a given model passed to the
    /// base.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyCodesByResourceNameQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyCodesByResourceNameQueryResultSetModel>
    {
        public GetCompanyCodesByResourceNameQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        public GetCompanyCodesByResourceNameQueryResultSetModelValueNodeGenerated(GetCompanyCodesByResourceNameQueryResultSetModel value)
            : base(value)
        {
        }
    }
    #endregion

    #region GetCompanyCodesByResourceNameQueryResultSetModelCollection

    /// <summary>
    /// A collection of models on NodeBase with no extra members.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyCodesByResourceNameQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyCodesByResourceNameQueryResultSetModel>
    {
    }
    #endregion

    #region GetCompanyCodesByResourceNameQueryResultSetModelValueNodeCollection

    [Serializable]
    public abstract class GetCompanyCodesByResourceNameQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyCodesByResourceNameQueryResultSetModelValueNode, GetCompanyCodesByResourceNameQueryResultSetModel>
    {
    }

    #endregion
}

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    #region GetCompanyCodesByResourceNameQueryResultSetModel

    /// <summary>
    /// Empty, so the CompanyCode property, IsDirty and the validator come from the generated base.
    /// </summary>
    [Serializable]
    public class GetCompanyCodesByResourceNameQueryResultSetModel : Generated.GetCompanyCodesByResourceNameQueryResultSetModelGenerated
    {
    }
    #endregion

    #region GetCompanyCodesByResourceNameQueryResultSetModelValueNode

    [Serializable]
    public class GetCompanyCodesByResourceNameQueryResultSetModelValueNode : Generated.GetCompanyCodesByResourceNameQueryResultSetModelValueNodeGenerated
    {
        #region Constructors
        public GetCompanyCodesByResourceNameQueryResultSetModelValueNode()
            : base()
        {
        }

        public GetCompanyCodesByResourceNameQueryResultSetModelValueNode(GetCompanyCodesByResourceNameQueryResultSetModel value)
            : base(value)
        {
        }
        #endregion
    }
    #endregion

    #region GetCompanyCodesByResourceNameQueryResultSetModelCollection

    [Serializable]
    public class GetCompanyCodesByResourceNameQueryResultSetModelCollection : Generated.GetCompanyCodesByResourceNameQueryResultSetModelCollectionGenerated
    {
    }
    #endregion
}
