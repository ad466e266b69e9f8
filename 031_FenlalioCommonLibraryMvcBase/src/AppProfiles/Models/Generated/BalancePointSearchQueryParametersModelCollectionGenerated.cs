/*
 * Empty abstract base that binds NodeBase to the search-parameter model type; the concrete
 * subclass adds only the constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	[global::System.Serializable]
    public abstract class BalancePointSearchQueryParametersModelCollectionGenerated : NodeBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.BalancePointSearchQueryParametersModel>
    {
    }
}
