/*
 * Generated value node base that wraps one alternate-upload model. Both constructors only forward
 * to MVCEntityModelValueNodeBase: one is empty and one passes the given model on.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


    public abstract partial class DocumentAlternateUploadModelValueNodeGenerated : MVCEntityModelValueNodeBase<DocumentAlternateUploadModel>
    {     
        public DocumentAlternateUploadModelValueNodeGenerated() : base()
        {
        }

        public DocumentAlternateUploadModelValueNodeGenerated(DocumentAlternateUploadModel value) : base(value) 
        {
        }        
    }
}
