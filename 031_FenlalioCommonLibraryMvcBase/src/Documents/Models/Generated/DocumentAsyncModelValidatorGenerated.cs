/*
 * Serializable generated validator base for the async document model; OnValidate checks no rules
 * and always returns true, so every node passes this check.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Entities;

    [Serializable]
    public abstract partial class DocumentAsyncModelValidatorGenerated : NodeValidator<DocumentAsyncModel>
    {     
        protected override bool OnValidate(DocumentAsyncModel node)
        {
            bool isValid = true;         
            return isValid;
        }
    }
}
