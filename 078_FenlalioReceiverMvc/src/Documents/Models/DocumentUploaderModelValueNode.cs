/*
 * Value-node wrapper for one DocumentUploaderModel. Both constructors forward straight to the
 * generated base: one takes no arguments and one takes the model to hold.
 */
using Fenlalio.Receiver.Mvc.Documents.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
	using System;	
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.Receiver.Mvc;
	using Fenlalio.Receiver.Mvc.Core.Models;

    [Serializable]
    public class DocumentUploaderModelValueNode : DocumentUploaderModelValueNodeGenerated
	{
	  public DocumentUploaderModelValueNode() : base()
      {		  
      }
        
      /// <summary>
      /// The model is handed to the base unchanged, so how null is handled is decided in
      /// MVCModelValueNodeBase.
      /// </summary>
      public DocumentUploaderModelValueNode(DocumentUploaderModel value) : base(value)
      {
      }
	}
}
