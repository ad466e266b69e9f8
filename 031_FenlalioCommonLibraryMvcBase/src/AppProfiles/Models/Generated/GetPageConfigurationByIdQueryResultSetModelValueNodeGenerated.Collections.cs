/*
 * Generated abstract bases that let a GetPageConfigurationByIdQueryResultSetModel sit in the tree
 * model in three ways: as the value of a single value node, as an item of a plain node collection,
 * and as the model behind a collection value node whose items are
 * GetPageConfigurationByIdQueryResultSetModelValueNode instances. None of them adds state or
 * behaviour. Each only fixes the generic arguments and forwards construction to the MvcLib base,
 * while the concrete subclasses supply the public constructors.
 */
using System;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    [Serializable]
    public abstract class GetPageConfigurationByIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetPageConfigurationByIdQueryResultSetModel>
    {
        #region Constructors

        public GetPageConfigurationByIdQueryResultSetModelValueNodeGenerated()
        {        
        }
    
        /// <summary>
        /// Passes the wrapped model straight to the base constructor, with no copy or check made
        /// here.
        /// </summary>
        public GetPageConfigurationByIdQueryResultSetModelValueNodeGenerated(GetPageConfigurationByIdQueryResultSetModel value) : base(value)
        {
        }

        #endregion
    }

    [Serializable]
    public abstract class GetPageConfigurationByIdQueryResultSetModelCollectionGenerated : NodeBase<GetPageConfigurationByIdQueryResultSetModel>
    {
        #region Properties
        #endregion

        #region Methods

        protected GetPageConfigurationByIdQueryResultSetModelCollectionGenerated() 
        { 
        }
        #endregion
    }

    [Serializable]
    public abstract class GetPageConfigurationByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetPageConfigurationByIdQueryResultSetModelValueNode, GetPageConfigurationByIdQueryResultSetModel>
    {
        protected GetPageConfigurationByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated() { }
    }
}
