/*
 * Handles a POST that records a file name, then gates rendering of the model's view behind a
 * credit check and before/after meta-action hooks. Credits are charged only when the action
 * succeeds. On a failed check it adds a message and re-renders the view for non-AJAX requests,
 * while AJAX callers get an empty result. Model initialization asks the documents service for
 * initial data, fills the model from the response and sets the page name label.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public abstract partial class DocumentAlternateUploadControllerGenerated : 
        AlneDexMVCControllerBase<DocumentAlternateUploadModel>
    {
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult GetFileUploadedDataSize(string fileName)
        {
            // Stored in a field first so the bound-argument hook and the internal action can read
            // it later in the request.
            _getFileUploadedDataSizeFileName = fileName;
            if (this.ModelStorageEnabled)
            {
                // Runs only when model storage is enabled; the base hook is empty, so derived
                // controllers supply any binding.
                this.ProcessGetFileUploadedDataSizeBoundArguments();

                this.UpdateCurrentContextUrl();
            }
            // Default result, kept unchanged for AJAX requests that fail either the credit or the
            // before-action check.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("DocumentAlternateUpload.GetFileUploadedDataSize"))
            {
                if (this.ExecuteBeforeActionMetaAction("GetFileUploadedDataSize"))
                {
                    result = this.GetFileUploadedDataSizeInternal();
                    this.ExecuteAfterActionMetaAction("GetFileUploadedDataSize");
                    // Credits are charged only after the after-action hook has run and the action
                    // reports success.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentAlternateUpload.GetFileUploadedDataSize", "DocumentAlternateUpload", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("GetFileUploadedDataSize");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Virtual so derived controllers can replace the default, which initializes elements and
        /// view actions before rendering the view.
        /// </summary>
        protected virtual ActionResult GetFileUploadedDataSizeInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            
            
            return View(this.ViewName, this.Model);
        }

        protected virtual void ProcessGetFileUploadedDataSizeBoundArguments()
        {

        }



        protected override void InitModelInternal()
        {
            // When the flag is set, no service call is made and the model is not filled here.
            if (!this.AvoidCallingInitTransaction)
            {
                InitDocumentAlternateUploadModelResponseMessage response = null;

                using (var serviceClient = new DocumentsServiceClient())
                {
                    var request = new InitDocumentAlternateUploadModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    response = serviceClient.InitDocumentAlternateUploadModel(request);
                }
                // The client is already disposed at this point, so filling relies only on the
                // response object.
                FillModel(response);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, ""));
            }
        }
    }
}
