/*
 * Declares the generated base of
 * GetCounterTypeMappingsByObjectTypeQueryResultSetModelValueNodeCollectionValueNode by closing
 * MVCModelValueNodeCollectionBase over that model's value node and model types. It adds nothing.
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
    public abstract class GetCounterTypeMappingsByObjectTypeQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.GetCounterTypeMappingsByObjectTypeQueryResultSetModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.GetCounterTypeMappingsByObjectTypeQueryResultSetModel>
    {
    }
}
