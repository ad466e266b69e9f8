/*
 * Abstract node base for a collection of alternate-upload models; it adds nothing beyond a
 * protected constructor that calls the NodeBase constructor.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
      
    public abstract partial class DocumentAlternateUploadModelCollectionGenerated : NodeBase<DocumentAlternateUploadModel>
    {   
        protected DocumentAlternateUploadModelCollectionGenerated() : base()
        {           
        }      
    }
}
