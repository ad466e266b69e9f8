using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    /// <summary>
    /// Node for OpportunitiesDigestItemModel
    /// </summary>  
    [Serializable]
    public class OpportunitiesDigestItemModel : OpportunitiesDigestItemModelGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OpportunitiesDigestItemModel() : base()
        {
        }
    }

}
