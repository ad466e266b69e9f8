using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Represents a VerticalTimelineModel collection.
    /// </summary>
    [Serializable]
    public abstract class VerticalTimelineModelCollectionGenerated : NodeBase<VerticalTimelineModel>
    {
    }
}
