/*
 * Declares the base for a value node holding a single HorizontalTimelineModel: one constructor
 * leaves it empty, the other wraps a given model, and both pass straight to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class HorizontalTimelineModelValueNodeGenerated
        : MVCEntityModelValueNodeBase<HorizontalTimelineModel>
    {
        #region Public Methods
        public HorizontalTimelineModelValueNodeGenerated() : base() {}
        public HorizontalTimelineModelValueNodeGenerated(HorizontalTimelineModel value)
            : base(value)
        {
        }

        #endregion

    }
}
