using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Indexing.Models.Generated
{
    /// <summary>
    /// Generated model value node collection value node for mvc that represents NIEIndexDataAdditionalIndexInfoModel, for proper usage use NIEIndexDataAdditionalIndexInfoModelValueNodeCollectionValueNode class 
    /// </summary>
    [Serializable]
    public abstract class NIEIndexDataAdditionalIndexInfoModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<NIEIndexDataAdditionalIndexInfoModelValueNode, NIEIndexDataAdditionalIndexInfoModel>
    {
        /// <summary>
        /// Protected, so the generated collection of model value nodes is only created through its
        /// concrete subclass.
        /// </summary>
        protected NIEIndexDataAdditionalIndexInfoModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
