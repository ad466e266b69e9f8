/*
 * Concrete collection type for DocumentUploaderModel nodes. It adds no members to
 * DocumentUploaderModelCollectionGenerated, so any behaviour comes from
 * NodeBase<DocumentUploaderModel>.
 */
using Fenlalio.Receiver.Mvc.Documents.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
	using System;	
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.Receiver.Mvc;
	using Fenlalio.Receiver.Mvc.Core.Models;

    [Serializable]
    public class DocumentUploaderModelCollection : DocumentUploaderModelCollectionGenerated
	{
	    public DocumentUploaderModelCollection() : base()
        {
        }
	}
}
