/*
 * Abstract serializable value node base that wraps one parameters model through
 * MVCModelValueNodeBase; the concrete value node's two constructors call these.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    [Serializable]
    public abstract class DocumentAsyncSearchQueryParametersModelValueNodeGenerated :  MVCModelValueNodeBase<DocumentAsyncSearchQueryParametersModel>
    {
        public DocumentAsyncSearchQueryParametersModelValueNodeGenerated()
        {
            
        }

        /// <summary>
        /// Passes the model to MVCModelValueNodeBase unchanged.
        /// </summary>
        public DocumentAsyncSearchQueryParametersModelValueNodeGenerated(DocumentAsyncSearchQueryParametersModel value) : base(value)
        {
            
        }
    }
}
