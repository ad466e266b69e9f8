using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Validator class for the VerticalTimelineItemModelValidator type.
    /// </summary>
    [Serializable]
    public class VerticalTimelineItemModelValidator : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.VerticalTimelineItemModelValidatorGenerated
    {
        /// <summary>
        /// Initializes a new instance of the VerticalTimelineItemModelValidator class.
        /// </summary>
        public VerticalTimelineItemModelValidator()
            : base()
        {
        }
    }
}
