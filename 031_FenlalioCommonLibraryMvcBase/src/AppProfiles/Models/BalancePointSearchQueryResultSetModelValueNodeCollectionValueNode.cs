/*
 * Collection value node of search-result value nodes, typed through
 * MVCModelValueNodeCollectionBase; the generated base is empty, so all behaviour comes from that
 * library class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[global::System.Serializable]
    public class BalancePointSearchQueryResultSetModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.BalancePointSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public BalancePointSearchQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        { }
    }
}
