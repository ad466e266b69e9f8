using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    /// <summary>
    /// Value Node for OpportunitiesDigestModel
    /// </summary>  
    [Serializable]
    public class OpportunitiesDigestModelValueNode : OpportunitiesDigestModelValueNodeGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OpportunitiesDigestModelValueNode() : base()
        {
        }

        /// <summary>
        /// Constructor with value
        /// </summary>
        public OpportunitiesDigestModelValueNode(OpportunitiesDigestModel value)
            : base(value)
        {

        }

    }
}
