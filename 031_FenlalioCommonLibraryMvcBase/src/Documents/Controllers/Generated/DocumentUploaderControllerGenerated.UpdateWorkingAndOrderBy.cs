/*
 * Handles a POST that stores a nullable working flag and re-renders the uploader view, two GET
 * grid-sorting actions, and model initialization through a documents service call. UpdateWorking
 * keeps the flag in a field and, when model storage is enabled, runs the bound-argument hook and
 * updates the context URL. It then does the real work only after both a credit check and a
 * before-action meta action pass. Subclasses change behaviour by overriding the virtual Internal
 * and Process methods.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	/// <summary>
	/// Abstract controller class for «DocumentUploader»
	/// Contains generated code, do not modify
	/// </summary>
	public abstract partial class DocumentUploaderControllerGenerated: AlneDexMVCControllerBase<DocumentUploaderModel>
	{
		#region Actions

		/// <summary>
		/// Updates the working
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult UpdateWorking(System.Boolean? working)
		{
			// Stored before any check, so an override of the bound-argument hook or of
			// UpdateWorkingInternal can read it; null is kept as is.
			_updateWorkingWorking = working;
			if (this.ModelStorageEnabled)
			{
				ProcessUpdateWorkingBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// Stays the result for an Ajax request that fails a check, so such a request gets an
			// empty response instead of the view.
			ActionResult actionResult = new EmptyResult();
			if (this.HasCreditsToPerformAction("DocumentUploader.UpdateWorking"))
			{
				if (ExecuteBeforeActionMetaAction("UpdateWorking"))
				{
					actionResult = UpdateWorkingInternal();
					// Runs even if the action did not succeed; credits are charged only when
					// IsActionSuccesful reports success.
					ExecuteAfterActionMetaAction("UpdateWorking");
					if (IsActionSuccesful())
					{
						// The credit key is the screen code followed by
						// ".DocumentUploader.UpdateWorking".
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentUploader.UpdateWorking", "DocumentUploader", "CommonLibrary");
					}
				}
				else
				{
					// A failed before-action leaves UpdateWorkingInternal unrun; a normal request
					// re-renders the view with this message.
					AddExecuteBeforeActionFailedMessage("UpdateWorking");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Updates the working
		/// </summary>
		protected virtual ActionResult UpdateWorkingInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Processes the bound arguments
		/// </summary>
		protected virtual void ProcessUpdateWorkingBoundArguments()
		{
		}
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult MultipleFilesGridOrderBy(String columnId, String sort, String grdMultipleFilesGridSelection)
		{
			// Unless a subclass overrides the Internal method, sorting returns an empty result.
			return MultipleFilesGridOrderByInternal(columnId, sort, grdMultipleFilesGridSelection);
		}
		protected virtual ActionResult MultipleFilesGridOrderByInternal(System.String columnId, System.String sort, System.String grdMultipleFilesGridSelection)
		{
			return new EmptyResult();
		}
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult MultipleSFilesGridOrderBy(String columnId, String sort, String grdMultipleSFilesGridSelection)
		{
			return MultipleSFilesGridOrderByInternal(columnId, sort, grdMultipleSFilesGridSelection);
		}
		protected virtual ActionResult MultipleSFilesGridOrderByInternal(System.String columnId, System.String sort, System.String grdMultipleSFilesGridSelection)
		{
			return new EmptyResult();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Inits the model
		/// </summary>
		protected override void InitModelInternal()
		{
			// When this flag is set, neither the service nor FillModel is called.
			if (!this.AvoidCallingInitTransaction)
			{
				InitDocumentUploaderModelResponseMessage response = null;
				// The client is disposed before FillModel runs, so only the returned response is
				// used after the call.
				using (DocumentsServiceClient svc = new DocumentsServiceClient())
				{
					InitDocumentUploaderModelRequestMessage request = new InitDocumentUploaderModelRequestMessage(this.CurrentUserContext);
					FillInitModelRequestMessage(request);
					response = svc.InitDocumentUploaderModel(request);
				}
				FillModel(response);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "DocumentUploader"));
			}
		}

		#endregion
	}
}
