/*
 * Abstract base of DocumentUploaderModelValueNodeCollectionValueNode. It binds
 * MVCModelValueNodeCollectionBase to DocumentUploaderModelValueNode items wrapping
 * DocumentUploaderModel values and adds no members.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Receiver.Mvc.Documents.Models.Generated
{
	using System;	
	using Fenlalio.CommonLibrary.MvcLib;	
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.Receiver.Mvc;
	using Fenlalio.Receiver.Mvc.Core.Models;

    [Serializable]
    public abstract class DocumentUploaderModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<DocumentUploaderModelValueNode, DocumentUploaderModel>
	{		
	 
	}
}
