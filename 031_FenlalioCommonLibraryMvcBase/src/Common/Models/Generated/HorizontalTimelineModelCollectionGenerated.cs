/*
 * Declares an empty serializable base for a node list whose children are HorizontalTimelineModel
 * entries, adding nothing to NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class HorizontalTimelineModelCollectionGenerated
        : NodeBase<HorizontalTimelineModel>
    {
    }
}
