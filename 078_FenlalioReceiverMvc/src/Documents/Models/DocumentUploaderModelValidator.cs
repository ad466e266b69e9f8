/*
 * Validator that every DocumentUploaderModel constructor attaches. It adds nothing, so validation
 * is the inherited OnValidate, which accepts every model.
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
    public class DocumentUploaderModelValidator : DocumentUploaderModelValidatorGenerated
    {
        public DocumentUploaderModelValidator() : base()
        {
        }
    }
}
