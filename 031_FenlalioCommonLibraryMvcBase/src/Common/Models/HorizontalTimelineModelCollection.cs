/*
 * Provides the concrete collection type over the generated HorizontalTimelineModel node list, with
 * a constructor that only calls the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class HorizontalTimelineModelCollection
        : HorizontalTimelineModelCollectionGenerated
    {
        #region Public Methods

        public HorizontalTimelineModelCollection()
            : base()
        {
        }

        #endregion
    }
}
