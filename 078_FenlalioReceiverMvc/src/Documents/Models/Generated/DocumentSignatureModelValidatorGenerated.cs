using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Receiver.Mvc.Documents.Models.Generated
{
    /// <summary>
    /// DocumentSignatureModelValidator class.
    /// </summary>
    [Serializable]
    public abstract class DocumentSignatureModelValidatorGenerated : NodeValidator<DocumentSignatureModel>
    {
        /// <summary>
        /// Called when [validate].
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>
        ///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </returns>
        protected override bool OnValidate(DocumentSignatureModel node)
        {
            // No model-specific rule is checked, so every signature node passes validation here.
            bool retVal = true;

            return retVal;
        }
    }
}
