/*
 * Provides the concrete validator that the timeline model constructor installs; it adds no rules
 * to the generated OnValidate, which returns true.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class HorizontalTimelineModelValidator
        : HorizontalTimelineModelValidatorGenerated
    {
        #region Public Methods

        public HorizontalTimelineModelValidator()
            : base()
        {
        }

        #endregion
    }
}
