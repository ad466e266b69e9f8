using System;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated {
    [Serializable]
    public abstract class GlobalSearchModelValidatorGenerated : NodeValidator<GlobalSearchModel> {
        /// <summary>
        /// Validates the node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>true if node is valid, false otherwise</returns>
        protected override bool OnValidate(GlobalSearchModel node) {
            // No generated rules exist, so every model passes. Custom rules belong in the derived
            // GlobalSearchModelValidator.
            bool result = true;
            return result;
        }
    }
}
