using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Represents a value node for a VerticalTimelineModelValueNode collection.
    /// </summary>
    [Serializable]
    public class VerticalTimelineModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.VerticalTimelineModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the VerticalTimelineModelValueNodeCollectionValueNode class.
        /// </summary>
        public VerticalTimelineModelValueNodeCollectionValueNode() : base() { }
    }
}
