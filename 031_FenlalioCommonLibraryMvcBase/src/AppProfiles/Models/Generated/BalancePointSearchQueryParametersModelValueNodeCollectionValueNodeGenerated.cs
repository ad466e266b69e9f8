/*
 * Empty abstract base that binds MVCModelValueNodeCollectionBase to the search-parameter value
 * node and model types; all collection behaviour lives in that library class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	[global::System.Serializable]
    public abstract class BalancePointSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.BalancePointSearchQueryParametersModelValueNode, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.BalancePointSearchQueryParametersModel>
    {
    }
}
