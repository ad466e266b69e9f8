/*
 * Abstract base for DocumentUploaderModelCollection: a NodeBase typed to DocumentUploaderModel
 * with no members of its own, so the concrete class only adds a constructor.
 */
namespace Fenlalio.Receiver.Mvc.Documents.Models.Generated
{
	using System;	
	using Fenlalio.CommonLibrary.MvcLib;	
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.Receiver.Mvc;
	using Fenlalio.Receiver.Mvc.Core.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class DocumentUploaderModelCollectionGenerated : NodeBase<DocumentUploaderModel>
	{		
	 
	}
}
