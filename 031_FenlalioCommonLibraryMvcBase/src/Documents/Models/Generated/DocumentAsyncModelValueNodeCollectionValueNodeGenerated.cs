/*
 * Serializable abstract base for a value node holding a collection of async document model value
 * nodes, each element node paired with the model type it wraps.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract partial class DocumentAsyncModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<DocumentAsyncModelValueNode, DocumentAsyncModel>
    {    
        protected DocumentAsyncModelValueNodeCollectionValueNodeGenerated() : base()
        {           
        }
    }
}
