using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    /// <summary>
    /// PublishListDataModelValidatorGenerated is the generated class used for validation
    /// of the PublishListDataModel.
    /// </summary>
    [Serializable()]
    public abstract class PublishListDataModelValidatorGenerated : NodeValidator<PublishListDataModel>
    {
        #region Validate object instance
        /// <summary>
        /// Validates the specified node.
        /// </summary>
        /// <param name="node">The node to validate.</param>
        /// <returns>A boolean value indicating whether the node is valid or not.</returns>
        protected override bool OnValidate(PublishListDataModel node)
        {
            // No rules are checked here, so every PublishListDataModel is reported valid; any
            // checks belong in the derived validator.
            bool isValid = true;
            return isValid;
        }
        #endregion
    }
}
