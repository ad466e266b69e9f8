using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Represents a value node for a VerticalTimelineItemModelValueNode collection.
    /// </summary>
    [Serializable]
    public class VerticalTimelineItemModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.VerticalTimelineItemModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the VerticalTimelineItemModelValueNodeCollectionValueNode class.
        /// </summary>
        public VerticalTimelineItemModelValueNodeCollectionValueNode() : base() { }
    }
}
