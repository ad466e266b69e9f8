/*
 * Declares the generated base of
 * GetCompanyCountersToBeUpdatedQueryResultSetModelValueNodeCollectionValueNode by closing
 * MVCModelValueNodeCollectionBase over that model's value node and model types, with no members of
 * its own.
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
    public abstract class GetCompanyCountersToBeUpdatedQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.GetCompanyCountersToBeUpdatedQueryResultSetModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.GetCompanyCountersToBeUpdatedQueryResultSetModel>
    {
    }
}
