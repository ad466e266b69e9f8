/*
 * Concrete collection value node whose items are DocumentUploaderModelValueNode instances wrapping
 * DocumentUploaderModel values. It adds no members, so list behaviour comes from
 * MVCModelValueNodeCollectionBase.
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
    public class DocumentUploaderModelValueNodeCollectionValueNode : DocumentUploaderModelValueNodeCollectionValueNodeGenerated
	{
	    public DocumentUploaderModelValueNodeCollectionValueNode() : base()
        {
        }
	}
}
