using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Represents a validator for VerticalTimelineItemModel.
    /// </summary>
    [Serializable]
    public abstract class VerticalTimelineItemModelValidatorGenerated : NodeValidator<VerticalTimelineItemModel>
    {
        /// <summary>
        /// Validates a VerticalTimelineItemModel.
        /// </summary>
        /// <param name="node">The node to validate.</param>
        /// <returns>True if the node is valid.</returns>
        protected override bool OnValidate(VerticalTimelineItemModel node)
        {
            // No rules are checked here, so every item passes validation; any checks must be added
            // to this method.
            bool valid = true;
            return valid;
        }
    }
}
