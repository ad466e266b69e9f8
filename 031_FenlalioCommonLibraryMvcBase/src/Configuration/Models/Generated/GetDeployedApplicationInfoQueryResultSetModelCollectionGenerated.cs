/*
 * Abstract base typed over GetDeployedApplicationInfoQueryResultSetModel on the tree model's
 * generic NodeBase, adding nothing else. Its protected constructor lets only subclasses such as
 * GetDeployedApplicationInfoQueryResultSetModelCollection create it.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Configuration.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated
{
    [System.Serializable]
    public abstract class GetDeployedApplicationInfoQueryResultSetModelCollectionGenerated : NodeBase<GetDeployedApplicationInfoQueryResultSetModel>
    {
        protected GetDeployedApplicationInfoQueryResultSetModelCollectionGenerated() : base() { }
    }
}
