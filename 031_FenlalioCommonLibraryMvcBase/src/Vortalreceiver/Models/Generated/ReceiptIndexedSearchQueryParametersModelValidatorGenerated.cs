using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    /// <summary>
    /// ReceiptIndexedSearchQueryParametersModelValidatorGenerated is the generated class used for validation
    /// of the ReceiptIndexedSearchQueryParametersModel.
    /// </summary>
    [Serializable()]
    public abstract class ReceiptIndexedSearchQueryParametersModelValidatorGenerated : NodeValidator<ReceiptIndexedSearchQueryParametersModel>
    {
        #region Validate object instance
        /// <summary>
        /// Validates the specified node.
        /// </summary>
        /// <param name="node">The node to validate.</param>
        /// <returns>A boolean value indicating whether the node is valid or not.</returns>
        protected override bool OnValidate(ReceiptIndexedSearchQueryParametersModel node)
        {
            // No rule is enforced, so any search criteria are reported valid, including empty ones
            // and inverted date or index ranges.
            bool isValid = true;
            return isValid;
        }
        #endregion
    }
}
