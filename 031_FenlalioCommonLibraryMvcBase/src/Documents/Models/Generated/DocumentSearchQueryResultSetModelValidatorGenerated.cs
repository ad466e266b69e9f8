namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    
    
    /// <summary>
    /// Generated validator for a result row, bound to the concrete row type.
    /// </summary>
    [Serializable]
    public abstract class DocumentSearchQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<DocumentSearchQueryResultSetModel>
    {
        
        /// <summary>
        /// Validates the object model
        /// </summary>
        /// <param name="node">The node to be validated</param>
        /// <returns>true if the object model is valid, false otherwise</returns>
        protected override bool OnValidate(DocumentSearchQueryResultSetModel node)
        {
            // No rules are generated, so every row is accepted whatever its content.
            bool isValid = true;
            return isValid;
        }
    }
}
