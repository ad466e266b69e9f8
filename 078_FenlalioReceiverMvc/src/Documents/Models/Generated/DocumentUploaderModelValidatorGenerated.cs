/*
 * Supplies the validation logic for DocumentUploaderModel through OnValidate, which
 * DocumentUploaderModelValidator inherits unchanged.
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

	[Serializable]
	public abstract class DocumentUploaderModelValidatorGenerated : NodeValidator<DocumentUploaderModel>
	{		
		
		/// <summary>
        /// Do validation on specific node value instance.
        /// </summary>
        /// <param name="node">Specific Node instance</param>
        protected override Boolean OnValidate(DocumentUploaderModel node)
        {                    		
			   // result starts true and no check changes it, so every model node passes, whatever
			   // its child nodes hold.
			   Boolean result = true;
			   			   			   
			   return result;
        }		
	}
}
