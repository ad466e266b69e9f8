namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    
    
    /// <summary>
    /// Generated validator for the criteria model, bound to the concrete model type through
    /// NodeValidator's type argument.
    /// </summary>
    [Serializable]
    public abstract class DocumentSearchQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<DocumentSearchQueryParametersModel>
    {
        
        /// <summary>
        /// Validates the object model
        /// </summary>
        /// <param name="node">The node to be validated</param>
        /// <returns>true if the object model is valid, false otherwise</returns>
        protected override bool OnValidate(DocumentSearchQueryParametersModel node)
        {
            // No rules are generated, so every criteria model passes, including one where every
            // field is empty.
            bool isValid = true;
            return isValid;
        }
    }
}
