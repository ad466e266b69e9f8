/*
 * Serves the document display screen: a credit-gated Download action, two grid sort endpoints and
 * model setup. Download first checks that the user has credits, then runs the before-action hook,
 * the overridable DownloadInternal and the after-action hook. Credit use is recorded only when the
 * action reports success. When a check fails, a message is added and the view is rendered, except
 * for Ajax requests. InitModelInternal loads the initial model from the documents service unless
 * that call is switched off.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentDisplayControllerGenerated : AlneDexMVCControllerBase<DocumentDisplayModel>
    {
        [HttpGet]
        public ActionResult Download()
        {
            // This stays an empty result when a check fails on an Ajax request, because only
            // non-Ajax requests get the view.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("DocumentDisplay.Download"))
            {
                if (ExecuteBeforeActionMetaAction("Download"))
                {
                    result = DownloadInternal();
                    // The after hook runs whether or not the action succeeded; the success check
                    // comes after it.
                    this.ExecuteAfterActionMetaAction("Download");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentDisplay.Download", "DocumentDisplay", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Download");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements(); result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements(); result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual ActionResult DownloadInternal()
        {
            // By default this renders the screen's view rather than returning file content;
            // derived controllers override it to change that.
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        [HttpGet]
        public ActionResult SignaturesGridOrderBy(string columnId, string sort, string grdSignaturesGridSelection)
        {
            return SignaturesGridOrderByInternal(columnId, sort, grdSignaturesGridSelection);
        }
        protected virtual ActionResult SignaturesGridOrderByInternal(string columnId, string sort, string grdSignaturesGridSelection)
        {
            // The default sort does nothing, so without an override the request gets an empty
            // response.
            return new EmptyResult();
        }

        [HttpGet]
        public ActionResult DocumentUsageGridOrderBy(string columnId, string sort)
        {
            return DocumentUsageGridOrderByInternal(columnId, sort);
        }
        protected virtual ActionResult DocumentUsageGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        protected override void InitModelInternal()
        {
            // Setting this flag skips the service call and leaves the model as it already is.
            if (this.AvoidCallingInitTransaction)
            {
                return;
            }
            InitDocumentDisplayModelResponseMessage response = null;
            // The client is disposed when the block ends; FillModel runs afterwards and uses only
            // the response it returned.
            using (DocumentsServiceClient service = new DocumentsServiceClient())
            {
                InitDocumentDisplayModelRequestMessage request = new InitDocumentDisplayModelRequestMessage(this.CurrentUserContext);
                this.FillInitModelRequestMessage(request);
                response = service.InitDocumentDisplayModel(request);
            }
            FillModel(response);
            // The page name is looked up as a screen label using ScreenCode and "DocumentDisplay".
            Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "DocumentDisplay"));
        }
    }
}
