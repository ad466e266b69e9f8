/*
 * Declares the abstract base of GetCounterTypeMappingsByObjectTypeQueryResultSetModelCollection as
 * a NodeBase typed on GetCounterTypeMappingsByObjectTypeQueryResultSetModel, adding no members.
 */
using Newtonsoft.Json;
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
//BEGIN CUSTOM CODE [CustomUsings]
using Fenlalio.CommonLibrary.Common;
//END CUSTOM CODE [CustomUsings]

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable()]
    public abstract class GetCounterTypeMappingsByObjectTypeQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.GetCounterTypeMappingsByObjectTypeQueryResultSetModel>
    {
    }
}
