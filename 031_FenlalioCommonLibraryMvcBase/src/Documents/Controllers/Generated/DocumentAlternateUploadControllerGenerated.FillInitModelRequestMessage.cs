/*
 * Part of an abstract document-upload controller; it copies the model's current init action into
 * an init-model request message as a text name.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	using System;
	using System.Linq;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Models;	
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;
	using System.ServiceModel;
	using System.Web.Mvc;
	
    
	public abstract partial class DocumentAlternateUploadControllerGenerated : AlneDexMVCControllerBase<DocumentAlternateUploadModel>
	{

		/// <summary>
		/// Virtual, so a derived controller can extend or replace it; the checks are separate ifs,
		/// but InitAction holds one value, so at most one branch runs.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitDocumentAlternateUploadModelRequestMessage req) 	
		{
			// Any InitAction other than these four leaves ControllerInitActionName as the caller
			// set it.
			if(Model.InitAction==DocumentAlternateUploadInitActionEnum.Index) 
			{
				// Enum ToString yields the member name, so this stores "Index".
				req.ControllerInitActionName = (DocumentAlternateUploadInitActionEnum.Index).ToString();
			}
			if(Model.InitAction==DocumentAlternateUploadInitActionEnum.SingleFileUploader) 
			{
				req.ControllerInitActionName = (DocumentAlternateUploadInitActionEnum.SingleFileUploader).ToString();
			}
			
			if(Model.InitAction==DocumentAlternateUploadInitActionEnum.MultiInclude) 
			{
				req.ControllerInitActionName = (DocumentAlternateUploadInitActionEnum.MultiInclude).ToString();
			}
			
			if(Model.InitAction==DocumentAlternateUploadInitActionEnum.SingleInclude) 
			{
				req.ControllerInitActionName = (DocumentAlternateUploadInitActionEnum.SingleInclude).ToString();
			}
					
		}
	}
}
