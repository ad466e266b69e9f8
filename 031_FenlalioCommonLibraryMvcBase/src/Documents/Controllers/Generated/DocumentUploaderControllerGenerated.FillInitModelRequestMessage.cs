/*
 * Copies the uploader model's selected init action into an init request message as a plain string.
 * The method reads Model.InitAction, tests it against a fixed list of enum members, and writes the
 * matching member's name into the request's ControllerInitActionName.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Security;
using AlneDex.Archive.Client;
using System.Web.Configuration;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	/// <summary>
	/// Documentation of class DocumentUploaderController.
	/// </summary>
	public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<DocumentUploaderModel>
	{
														
		/// <summary>
		/// Virtual, so a derived controller can override the mapping. The request is changed in
		/// place and nothing is returned.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitDocumentUploaderModelRequestMessage req) {
			
			// Each check stands alone, but at most one can match because InitAction holds a single
			// value. A value not listed in these blocks leaves ControllerInitActionName as it was.
			if(Model.InitAction == DocumentUploaderInitActionEnum.Index) {
				// Enum ToString yields the member name, so Index becomes the string "Index".
				req.ControllerInitActionName = DocumentUploaderInitActionEnum.Index.ToString();
			}
			
			if(Model.InitAction == DocumentUploaderInitActionEnum.SingleFileUploader) {
				req.ControllerInitActionName = DocumentUploaderInitActionEnum.SingleFileUploader.ToString();
			}
			
			if(Model.InitAction == DocumentUploaderInitActionEnum.MultiInclude) {
				req.ControllerInitActionName = DocumentUploaderInitActionEnum.MultiInclude.ToString();
			}
			
			if(Model.InitAction == DocumentUploaderInitActionEnum.SingleInclude) {
				req.ControllerInitActionName = DocumentUploaderInitActionEnum.SingleInclude.ToString();
			}
			
			if(Model.InitAction == DocumentUploaderInitActionEnum.MultiSignature) {
				req.ControllerInitActionName = DocumentUploaderInitActionEnum.MultiSignature.ToString();
			}
			
			if(Model.InitAction == DocumentUploaderInitActionEnum.SingleSignature) {
				req.ControllerInitActionName = DocumentUploaderInitActionEnum.SingleSignature.ToString();
			}
			
			// MultiSignatureInclude2 and MultiSignatureInclude are separate members tested
			// separately, so their order here has no effect on the result.
			if(Model.InitAction == DocumentUploaderInitActionEnum.MultiSignatureInclude2) {
				req.ControllerInitActionName = DocumentUploaderInitActionEnum.MultiSignatureInclude2.ToString();
			}
			
			if(Model.InitAction == DocumentUploaderInitActionEnum.MultiSignatureInclude) {
				req.ControllerInitActionName = DocumentUploaderInitActionEnum.MultiSignatureInclude.ToString();
			}
			
			if(Model.InitAction == DocumentUploaderInitActionEnum.SingleSignatureInclude) {
				req.ControllerInitActionName = DocumentUploaderInitActionEnum.SingleSignatureInclude.ToString();
			}
			
			// This is the last listed case. An enum member without its own block here never has
			// its name written to the request.
			if(Model.InitAction == DocumentUploaderInitActionEnum.MultiSignatureMessagesInclude) {
				req.ControllerInitActionName = DocumentUploaderInitActionEnum.MultiSignatureMessagesInclude.ToString();
			}
			
		}

	}
}
