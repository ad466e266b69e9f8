using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Represents a VerticalTimelineItemModel type.
    /// </summary>
    [Serializable]
    public class VerticalTimelineItemModel : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.VerticalTimelineItemModelGenerated
    {
        /// <summary>
        /// Initializes a new instance of the VerticalTimelineItemModel class.
        /// </summary>
        public VerticalTimelineItemModel() : base() { }
    }
}
