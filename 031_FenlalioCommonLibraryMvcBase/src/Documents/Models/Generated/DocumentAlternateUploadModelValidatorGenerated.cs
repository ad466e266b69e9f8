/*
 * Generated validator base for the alternate-upload model; OnValidate checks no rules and always
 * returns true, so every node passes this check.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Entities;

    public abstract partial class DocumentAlternateUploadModelValidatorGenerated : NodeValidator<DocumentAlternateUploadModel>
    {     
        protected override bool OnValidate(DocumentAlternateUploadModel node)
        {
            bool isValid = true;         
            return isValid;
        }
    }
}
