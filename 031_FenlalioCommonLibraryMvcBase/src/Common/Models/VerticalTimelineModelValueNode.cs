using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Represents a value node for a VerticalTimelineModel type.
    /// </summary>
    [Serializable]
    public class VerticalTimelineModelValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.VerticalTimelineModelValueNodeGenerated 
    {	
        /// <summary>
        /// Initializes a new instance of the VerticalTimelineModelValueNode class.
        /// </summary>
        public VerticalTimelineModelValueNode() : base() { }

        /// <summary>
        /// Initializes a new instance of the VerticalTimelineModelValueNode class with a value.
        /// </summary>
        /// <param name="value">The value to use.</param>
        public VerticalTimelineModelValueNode(VerticalTimelineModel value) : base(value) { }
    }
}
