/*
 * Concrete document uploader model. All state and behaviour come from
 * DocumentUploaderModelGenerated, and the constructor only forwards the optional initial action
 * and perspective.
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
    public class DocumentUploaderModel : DocumentUploaderModelGenerated
    {
        /// <summary>
        /// Either argument may be null. The base getters then report Index or Default.
        /// </summary>
        public DocumentUploaderModel(DocumentUploaderInitActionEnum? initAction, DocumentUploaderPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
