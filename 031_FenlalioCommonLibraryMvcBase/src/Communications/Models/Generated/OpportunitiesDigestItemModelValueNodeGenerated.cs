/*
 * Generated base that wraps one OpportunitiesDigestItemModel in a value node. Both constructors
 * only forward to MVCEntityModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public  abstract class OpportunitiesDigestItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<OpportunitiesDigestItemModel>
    {
        public OpportunitiesDigestItemModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Forwards the given model to the base constructor unchanged.
        /// </summary>
        public OpportunitiesDigestItemModelValueNodeGenerated(OpportunitiesDigestItemModel value)
            : base(value)
        {
        }

    }
}
