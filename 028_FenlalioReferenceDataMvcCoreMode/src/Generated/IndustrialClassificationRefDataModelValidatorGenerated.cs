namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// Generated validator base; the concrete validator class inherits from it and adds no rules of
    /// its own.
    /// </summary>
    [System.Serializable()]
    public abstract class IndustrialClassificationRefDataModelValidatorGenerated : NodeValidator<IndustrialClassificationRefDataModel> {
        /// <summary>
        /// Should be overridden by inheritors to perform the actual validation.
        /// </summary>
        /// <param name="node">
        /// The node to be validated
        /// </param>
        /// <returns>
        /// true if the node is valid false otherwise
        /// </returns>
        protected override bool OnValidate(IndustrialClassificationRefDataModel node) {
            // No rules are checked here, so every node passes validation.
            bool retVal = true;
            return retVal;
        }
    }
}
