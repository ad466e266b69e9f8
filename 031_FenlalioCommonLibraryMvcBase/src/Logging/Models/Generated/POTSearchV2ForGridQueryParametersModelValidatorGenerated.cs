using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    /// <summary>
    /// The POTSearchV2ForGridQueryParametersModelValidatorGenerated class.
    /// </summary>
    [Serializable]
    public abstract class POTSearchV2ForGridQueryParametersModelValidatorGenerated : NodeValidator<POTSearchV2ForGridQueryParametersModel>
    {
        /// <summary>
        /// Called when the is validating the node.
        /// </summary>
        /// <param name="node">The node.</param>
        protected override bool OnValidate(POTSearchV2ForGridQueryParametersModel node)
        {
            // No cross-field rules are checked here, so every parameter set passes, including an
            // empty one, an inverted date range or an inverted paging window.
            bool retValue = true;
            return retValue;
        }
    }
}
