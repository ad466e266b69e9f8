/*
 * Base value node typed over GetDeployedApplicationInfoQueryResultSetModel that adds nothing to
 * MVCModelValueNodeBase. One constructor is empty; the other hands the given model straight to the
 * base constructor, which decides how it is stored.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Configuration.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated
{
    [System.Serializable]
    public abstract class GetDeployedApplicationInfoQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetDeployedApplicationInfoQueryResultSetModel>
    {
        public GetDeployedApplicationInfoQueryResultSetModelValueNodeGenerated() : base() { }
        public GetDeployedApplicationInfoQueryResultSetModelValueNodeGenerated(GetDeployedApplicationInfoQueryResultSetModel value) : base(value) { }
    }
}
