using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Indexing.Models.Generated
{
    /// <summary>
  /// Generated model value node for mvc that represents NIEIndexDataAdditionalIndexInfoModel, for proper usage use NIEIndexDataAdditionalIndexInfoModelValueNode class 
  /// </summary>
    [Serializable]
    public abstract class NIEIndexDataAdditionalIndexInfoModelValueNodeGenerated : MVCEntityModelValueNodeBase<NIEIndexDataAdditionalIndexInfoModel>
    {
        /// <summary>
        /// Empty node. The second constructor wraps an existing model passed to the base.
        /// </summary>
        public NIEIndexDataAdditionalIndexInfoModelValueNodeGenerated()
        {
        }

        public NIEIndexDataAdditionalIndexInfoModelValueNodeGenerated(NIEIndexDataAdditionalIndexInfoModel value)
            : base(value)
        {
        }
    }
}
