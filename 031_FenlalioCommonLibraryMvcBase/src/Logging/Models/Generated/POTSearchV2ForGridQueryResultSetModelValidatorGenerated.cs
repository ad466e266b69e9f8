using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    /// <summary>
    /// The POTSearchV2ForGridQueryResultSetModelValidatorGenerated class.
    /// </summary>
    [Serializable]
    public abstract class POTSearchV2ForGridQueryResultSetModelValidatorGenerated : NodeValidator<POTSearchV2ForGridQueryResultSetModel>
    {
        /// <summary>
        /// Called when the is validating the node.
        /// </summary>
        /// <param name="node">The node.</param>
        protected override bool OnValidate(POTSearchV2ForGridQueryResultSetModel node)
        {
            // No rules are checked for a result row, so every row validates as true whatever its
            // content.
            bool retValue = true;
            return retValue;
        }
    }
}
