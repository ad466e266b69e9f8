using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Indexing.Models.Generated
{
    /// <summary>
    /// Generated model value node collection for mvc that represents NIEIndexDataAdditionalIndexInfoModel, for proper usage use NIEIndexDataAdditionalIndexInfoModelCollection class
    /// </summary>
    [Serializable]
    public abstract class NIEIndexDataAdditionalIndexInfoModelCollectionGenerated : NodeBase<NIEIndexDataAdditionalIndexInfoModel>
    {
        /// <summary>
        /// Protected, so this generated collection type is only created through the concrete
        /// NIEIndexDataAdditionalIndexInfoModelCollection.
        /// </summary>
        protected NIEIndexDataAdditionalIndexInfoModelCollectionGenerated()
        {
        }
    }
}
