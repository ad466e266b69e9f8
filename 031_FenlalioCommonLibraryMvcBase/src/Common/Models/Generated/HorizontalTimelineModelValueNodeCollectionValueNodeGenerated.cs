/*
 * Declares an empty base for a value node whose value is a collection of
 * HorizontalTimelineModelValueNode entries wrapping HorizontalTimelineModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class HorizontalTimelineModelValueNodeCollectionValueNodeGenerated
        : MVCEntityModelValueNodeCollectionBase<HorizontalTimelineModelValueNode, HorizontalTimelineModel>
    {
    }
}
