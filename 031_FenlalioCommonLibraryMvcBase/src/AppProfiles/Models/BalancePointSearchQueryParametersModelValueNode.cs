/*
 * Value node that carries a whole search-parameter model as one value, so the model can be held
 * inside a tree or a collection value node.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[global::System.Serializable]
    public class BalancePointSearchQueryParametersModelValueNode : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.BalancePointSearchQueryParametersModelValueNodeGenerated
    {
        #region Constructors

        public BalancePointSearchQueryParametersModelValueNode()
            : base()
        { }

        /// <summary>
        /// Hands the model to the generated base, which passes it on to MVCModelValueNodeBase.
        /// </summary>
        public BalancePointSearchQueryParametersModelValueNode(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.BalancePointSearchQueryParametersModel value)
            : base(value)
        { }
        #endregion
    }
}
