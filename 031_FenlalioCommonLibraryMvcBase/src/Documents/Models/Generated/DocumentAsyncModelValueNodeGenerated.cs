/*
 * Serializable generated value node base wrapping one async document model. Both constructors only
 * forward to MVCEntityModelValueNodeBase: one is empty and one passes the given model on.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


    [Serializable]
    public abstract partial class DocumentAsyncModelValueNodeGenerated : MVCEntityModelValueNodeBase<DocumentAsyncModel>
    {     
        public DocumentAsyncModelValueNodeGenerated() : base()
        {
        }

        public DocumentAsyncModelValueNodeGenerated(DocumentAsyncModel value) : base(value) 
        {
        }        
    }
}
