/*
 * Generated base that wraps an OpportunitiesDigestModel as a value node. It has an empty
 * constructor and one that takes an initial model, and both forward to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public  abstract class OpportunitiesDigestModelValueNodeGenerated : MVCEntityModelValueNodeBase<OpportunitiesDigestModel>
    {
        public OpportunitiesDigestModelValueNodeGenerated()
            : base()
        {
        }

        public OpportunitiesDigestModelValueNodeGenerated(OpportunitiesDigestModel value)
            : base(value)
        {
        }

    }
}
