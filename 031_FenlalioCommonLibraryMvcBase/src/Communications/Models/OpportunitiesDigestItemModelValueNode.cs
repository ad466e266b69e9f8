using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    /// <summary>
    /// Value Node for OpportunitiesDigestItemModel
    /// </summary>  
    [Serializable]
    public class OpportunitiesDigestItemModelValueNode : OpportunitiesDigestItemModelValueNodeGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OpportunitiesDigestItemModelValueNode() : base()
        {
        }

        /// <summary>
        /// Constructor with value
        /// </summary>
        public OpportunitiesDigestItemModelValueNode(OpportunitiesDigestItemModel value)
            : base(value)
        {

        }

    }
}
