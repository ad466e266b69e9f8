/*
 * Serializable abstract node base for a collection of async document models, adding only a
 * protected constructor that defers to NodeBase.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
      
    [Serializable]
    public abstract partial class DocumentAsyncModelCollectionGenerated : NodeBase<DocumentAsyncModel>
    {   
        protected DocumentAsyncModelCollectionGenerated() : base()
        {           
        }      
    }
}
