/*
 * Provides the concrete value node that wraps one HorizontalTimelineModel and serves as the
 * element type of the timeline value node collection; both constructors defer to the generated
 * base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class HorizontalTimelineModelValueNode
        : HorizontalTimelineModelValueNodeGenerated
    {
        #region Public Methods

        public HorizontalTimelineModelValueNode()
            : base()
        {
        }

        public HorizontalTimelineModelValueNode(HorizontalTimelineModel value)
            : base(value)
        {
        }

        #endregion
    }
}
