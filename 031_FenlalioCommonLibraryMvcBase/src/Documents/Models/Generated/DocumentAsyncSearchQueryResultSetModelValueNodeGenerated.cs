/*
 * Abstract serializable value node base that wraps one result set model through
 * MVCModelValueNodeBase; the concrete value node's two constructors call these.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    [Serializable]
    public abstract class DocumentAsyncSearchQueryResultSetModelValueNodeGenerated :  MVCModelValueNodeBase<DocumentAsyncSearchQueryResultSetModel>
    {
        public DocumentAsyncSearchQueryResultSetModelValueNodeGenerated()
        {
            
        }

        /// <summary>
        /// Forwards the model to MVCModelValueNodeBase without change.
        /// </summary>
        public DocumentAsyncSearchQueryResultSetModelValueNodeGenerated(DocumentAsyncSearchQueryResultSetModel value) : base(value)
        {
            
        }
    }
}
