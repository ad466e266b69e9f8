/*
 * Abstract base for a value node holding a collection of alternate-upload model value nodes; the
 * generic arguments tie each element node to the model type it wraps.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public abstract partial class DocumentAlternateUploadModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<DocumentAlternateUploadModelValueNode, DocumentAlternateUploadModel>
    {    
        protected DocumentAlternateUploadModelValueNodeCollectionValueNodeGenerated() : base()
        {           
        }
    }
}
