using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Represents a VerticalTimelineItemModel collection.
    /// </summary>
    [Serializable]
    public abstract class VerticalTimelineItemModelCollectionGenerated : NodeBase<VerticalTimelineItemModel>
    {
    }
}
