/*
 * Value node carrying a whole search-result model as one value, for example as the item type of
 * the result-set collection value node.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[global::System.Serializable]
    public class BalancePointSearchQueryResultSetModelValueNode : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.BalancePointSearchQueryResultSetModelValueNodeGenerated
    {
        #region Constructors

        public BalancePointSearchQueryResultSetModelValueNode()
            : base()
        { }

        /// <summary>
        /// Passes the model through to MVCModelValueNodeBase.
        /// </summary>
        public BalancePointSearchQueryResultSetModelValueNode(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.BalancePointSearchQueryResultSetModel value)
            : base(value)
        { }
        #endregion
    }
}
