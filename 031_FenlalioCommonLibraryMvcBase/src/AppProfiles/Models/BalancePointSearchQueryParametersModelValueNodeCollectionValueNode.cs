/*
 * Collection value node pairing the search-parameter value node with its model type through
 * MVCModelValueNodeCollectionBase; the generated base is empty, so all behaviour comes from that
 * library class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[global::System.Serializable]
    public class BalancePointSearchQueryParametersModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.BalancePointSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public BalancePointSearchQueryParametersModelValueNodeCollectionValueNode()
            : base()
        { }
    }
}
