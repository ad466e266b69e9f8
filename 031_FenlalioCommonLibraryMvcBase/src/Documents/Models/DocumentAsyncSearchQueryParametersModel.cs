/*
 * Serializable concrete classes for the parameters of an asynchronous document search. Each one
 * derives from a generated abstract base and adds no members, so all state and behaviour come from
 * those bases. The generated model constructor installs the validator defined here.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class DocumentAsyncSearchQueryParametersModel : DocumentAsyncSearchQueryParametersModelGenerated
    {
    }
    
    [Serializable]
    public class DocumentAsyncSearchQueryParametersModelValueNode :  DocumentAsyncSearchQueryParametersModelValueNodeGenerated
    {
        public DocumentAsyncSearchQueryParametersModelValueNode()
        {
        }

        /// <summary>
        /// Passes the model unchanged to the generated base constructor, which forwards it to the
        /// model value node base.
        /// </summary>
        public DocumentAsyncSearchQueryParametersModelValueNode(DocumentAsyncSearchQueryParametersModel value) : base(value)
        {
        }
    }
    
    [Serializable]
    public class DocumentAsyncSearchQueryParametersModelCollection : DocumentAsyncSearchQueryParametersModelCollectionGenerated
    {
    }
    
    [Serializable]
    public class DocumentAsyncSearchQueryParametersModelValueNodeCollectionValueNode : DocumentAsyncSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    [Serializable]
    public class DocumentAsyncSearchQueryParametersModelValidator : DocumentAsyncSearchQueryParametersModelValidatorGenerated
    {
    }
}
