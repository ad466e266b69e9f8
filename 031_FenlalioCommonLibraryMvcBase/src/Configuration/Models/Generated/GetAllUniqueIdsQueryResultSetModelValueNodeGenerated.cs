/*
 * Base value node typed over GetAllUniqueIdsQueryResultSetModel that adds nothing to
 * MVCModelValueNodeBase. It offers an empty constructor and one that passes the given model
 * straight to the base constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Configuration.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated
{
    [System.Serializable]
    public abstract class GetAllUniqueIdsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetAllUniqueIdsQueryResultSetModel>
    {
        public GetAllUniqueIdsQueryResultSetModelValueNodeGenerated() : base() { }
        public GetAllUniqueIdsQueryResultSetModelValueNodeGenerated(GetAllUniqueIdsQueryResultSetModel value) : base(value) { }
    }
}
