/*
 * Serializable concrete classes for one row of an asynchronous document search result, each
 * deriving from a generated abstract base with no added members. The generated model constructor
 * creates the child nodes and installs this file's validator. The value node can be built empty or
 * around an existing model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class DocumentAsyncSearchQueryResultSetModel : DocumentAsyncSearchQueryResultSetModelGenerated
    {
    }
    
    [Serializable]
    public class DocumentAsyncSearchQueryResultSetModelValueNode :  DocumentAsyncSearchQueryResultSetModelValueNodeGenerated
    {
        public DocumentAsyncSearchQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Hands the model straight to the generated base, which passes it on unchanged.
        /// </summary>
        public DocumentAsyncSearchQueryResultSetModelValueNode(DocumentAsyncSearchQueryResultSetModel value) : base(value)
        {
        }
    }
    
    [Serializable]
    public class DocumentAsyncSearchQueryResultSetModelCollection : DocumentAsyncSearchQueryResultSetModelCollectionGenerated
    {
    }
    
    [Serializable]
    public class DocumentAsyncSearchQueryResultSetModelValueNodeCollectionValueNode : DocumentAsyncSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    [Serializable]
    public class DocumentAsyncSearchQueryResultSetModelValidator : DocumentAsyncSearchQueryResultSetModelValidatorGenerated
    {
    }
}
