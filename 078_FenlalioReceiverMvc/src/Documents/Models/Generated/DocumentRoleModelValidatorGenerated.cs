using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Receiver.Mvc.Documents.Models.Generated
{
    /// <summary>
    /// DocumentRoleModelValidator class.
    /// </summary>
    [Serializable]
    public abstract class DocumentRoleModelValidatorGenerated : NodeValidator<DocumentRoleModel>
    {
        /// <summary>
        /// Called when [validate].
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>
        ///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </returns>
        protected override bool OnValidate(DocumentRoleModel node)
        {
            // No model-specific rule is checked, so every node passes validation here.
            bool retVal = true;

            return retVal;
        }
    }
}
