using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Represents a value node for a VerticalTimelineItemModelValueNode collection.
    /// </summary>
    [Serializable]
    public abstract class VerticalTimelineItemModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<VerticalTimelineItemModelValueNode, VerticalTimelineItemModel>
    {
    }
}
