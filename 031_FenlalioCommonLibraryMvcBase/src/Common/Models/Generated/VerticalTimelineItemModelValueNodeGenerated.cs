using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Represents a value node for a VerticalTimelineItemModel type.
    /// </summary>
    [Serializable]
    public abstract class VerticalTimelineItemModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<VerticalTimelineItemModel>
    {
        /// <summary>
        /// Initializes a new instance of the VerticalTimelineItemModelValueNode class.
        /// </summary>
        public VerticalTimelineItemModelValueNodeGenerated() : base() { }
    
        /// <summary>
        /// Initializes a new instance of the VerticalTimelineItemModelValueNode class with a value.
        /// </summary>
        /// <param name="value">The value to use.</param>
        public VerticalTimelineItemModelValueNodeGenerated(VerticalTimelineItemModel value) : base(value) { }
    }
}
