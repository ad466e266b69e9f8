using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Represents a value node for a VerticalTimelineItemModel type.
    /// </summary>
    [Serializable]
    public class VerticalTimelineItemModelValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.VerticalTimelineItemModelValueNodeGenerated 
    {	
        /// <summary>
        /// Initializes a new instance of the VerticalTimelineItemModelValueNode class.
        /// </summary>
        public VerticalTimelineItemModelValueNode() : base() { }

        /// <summary>
        /// Initializes a new instance of the VerticalTimelineItemModelValueNode class with a value.
        /// </summary>
        /// <param name="value">The value to use.</param>
        public VerticalTimelineItemModelValueNode(VerticalTimelineItemModel value) : base(value) { }
    }
}
