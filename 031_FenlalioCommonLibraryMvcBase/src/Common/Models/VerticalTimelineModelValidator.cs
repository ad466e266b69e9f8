using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Validator class for the VerticalTimelineModelValidator type.
    /// </summary>
    [Serializable]
    public class VerticalTimelineModelValidator : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.VerticalTimelineModelValidatorGenerated
    {
        /// <summary>
        /// Initializes a new instance of the VerticalTimelineModelValidator class.
        /// </summary>
        public VerticalTimelineModelValidator()
            : base()
        {
        }
    }
}
