/*
 * Supplies the validation hook for HorizontalTimelineModel; OnValidate checks nothing and returns
 * true for any node, so every timeline passes validation.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class HorizontalTimelineModelValidatorGenerated
        : NodeValidator<HorizontalTimelineModel>
    {
        #region Protected Methods

        protected override bool OnValidate(HorizontalTimelineModel node)
        {
            var isValid = true;
            return isValid;
        }

        #endregion
    }
}
