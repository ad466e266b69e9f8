/*
 * Empty abstract base that binds MVCModelValueNodeCollectionBase to the search-result value node
 * and model types; all behaviour lives in that library class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	[global::System.Serializable]
    public abstract class BalancePointSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.BalancePointSearchQueryResultSetModelValueNode, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.BalancePointSearchQueryResultSetModel>
    {
    }
}
