/*
 * Generated validator base for the result set model. OnValidate inspects none of the node's fields
 * and returns true for every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    [Serializable]
    public abstract class DocumentAsyncSearchQueryResultSetModelValidatorGenerated : NodeValidator<DocumentAsyncSearchQueryResultSetModel>
    {
        protected override bool OnValidate(DocumentAsyncSearchQueryResultSetModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
    }
}
