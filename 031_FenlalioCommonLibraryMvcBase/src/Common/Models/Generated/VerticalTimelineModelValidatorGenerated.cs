using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Represents a validator for VerticalTimelineModel.
    /// </summary>
    [Serializable]
    public abstract class VerticalTimelineModelValidatorGenerated : NodeValidator<VerticalTimelineModel>
    {
        /// <summary>
        /// Validates a VerticalTimelineModel.
        /// </summary>
        /// <param name="node">The node to validate.</param>
        /// <returns>True if the node is valid.</returns>
        protected override bool OnValidate(VerticalTimelineModel node)
        {
            // There are no timeline-level rules yet, so for example a start date after the end
            // date still passes validation.
            bool valid = true;
            return valid;
        }
    }
}
