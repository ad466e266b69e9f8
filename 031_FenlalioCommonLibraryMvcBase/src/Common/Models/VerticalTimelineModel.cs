using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Represents a VerticalTimelineModel type.
    /// </summary>
    [Serializable]
    public class VerticalTimelineModel : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.VerticalTimelineModelGenerated
    {
        /// <summary>
        /// Initializes a new instance of the VerticalTimelineModel class.
        /// </summary>
        public VerticalTimelineModel() : base() { }
    }
}
