/*
 * Abstract base for DocumentUploaderModelValueNode over
 * MVCModelValueNodeBase<DocumentUploaderModel>. Its two constructors pass nothing, or the wrapped
 * model, straight to that base, and the concrete class repeats the same pair.
 */
namespace Fenlalio.Receiver.Mvc.Documents.Models.Generated
{
	using System;	
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.Receiver.Mvc;
	using Fenlalio.Receiver.Mvc.Core.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class DocumentUploaderModelValueNodeGenerated : MVCModelValueNodeBase<DocumentUploaderModel>
	{
	        public DocumentUploaderModelValueNodeGenerated() : base()
            {
            }
        
			public DocumentUploaderModelValueNodeGenerated(DocumentUploaderModel value) : base(value)
            {
            }
        			
	}
}
