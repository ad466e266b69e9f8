using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Represents a value node for a VerticalTimelineModel type.
    /// </summary>
    [Serializable]
    public abstract class VerticalTimelineModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<VerticalTimelineModel>
    {
        /// <summary>
        /// Initializes a new instance of the VerticalTimelineModelValueNode class.
        /// </summary>
        public VerticalTimelineModelValueNodeGenerated() : base() { }
    
        /// <summary>
        /// Initializes a new instance of the VerticalTimelineModelValueNode class with a value.
        /// </summary>
        /// <param name="value">The value to use.</param>
        public VerticalTimelineModelValueNodeGenerated(VerticalTimelineModel value) : base(value) { }
    }
}
