using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    /// <summary>
    /// Node for OpportunitiesDigestModel
    /// </summary>  
    [Serializable]
    public class OpportunitiesDigestModel : OpportunitiesDigestModelGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OpportunitiesDigestModel() : base()
        {
        }
    }

}
