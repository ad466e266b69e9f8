/*
 * Provides the concrete value node holding a collection of HorizontalTimelineModelValueNode
 * entries, with a constructor that does nothing beyond the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class HorizontalTimelineModelValueNodeCollectionValueNode
        : HorizontalTimelineModelValueNodeCollectionValueNodeGenerated
    {
        #region Public Methods

        public HorizontalTimelineModelValueNodeCollectionValueNode()
            : base()
        {
        }

        #endregion
    }
}
