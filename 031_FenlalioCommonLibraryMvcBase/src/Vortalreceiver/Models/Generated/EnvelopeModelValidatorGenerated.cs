using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    [Serializable]
    public abstract partial class EnvelopeModelValidatorGenerated : NodeValidator<EnvelopeModel>
    {
        #region Methods
        /// <summary>
        /// Validates the specified instance.
        /// </summary>
        /// <param name="node">The node to validate.</param>
        /// <returns>True if node is valid. False otherwise.</returns>
        protected override bool OnValidate(EnvelopeModel node)
        {
            // No rules are checked here; every envelope passes.
            var result = true;
            // Return status
            return result;
        }
        #endregion
    }

}
