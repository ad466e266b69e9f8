/*
 * Generated validator base for the parameters model. Its OnValidate checks no fields and returns
 * true for any node, and the concrete subclass adds no rule.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    [Serializable]
    public abstract class DocumentAsyncSearchQueryParametersModelValidatorGenerated : NodeValidator<DocumentAsyncSearchQueryParametersModel>
    {
        protected override bool OnValidate(DocumentAsyncSearchQueryParametersModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
    }
}
