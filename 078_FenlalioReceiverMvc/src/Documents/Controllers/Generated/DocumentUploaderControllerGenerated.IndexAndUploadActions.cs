/*
 * Serves the GET actions of a document uploader screen. Each action, apart from the two sort
 * actions, first checks credits under the key "DocumentUploader.<Action>", then runs a
 * before-action hook, its overridable Internal method and an after-action hook, and records a
 * credit view only when the action is judged successful. When either check fails, a message is
 * added, and a non-Ajax request gets the current view re-rendered with the current Model while an
 * Ajax request gets an empty result. Index alone creates a fresh model, and InitModelInternal
 * fills a model from the documents service. The page id, package id and hyperlink overrides are
 * derived from the model's perspective and init action.
 */
namespace Fenlalio.Receiver.Mvc.Documents.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Hosting;
    using System.Web.Caching;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.Receiver.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.Receiver.Mvc.Documents.Models;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts;


    public abstract partial class DocumentUploaderControllerGenerated : FenlalioReceiverControllerBase<DocumentUploaderModel>
    {

        /// <summary>
        /// Controller implementation of the action (request) Index.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // With model storage enabled, the model is built before the credit check, so the
            // failure branches below render this model; a null _currentPerspective falls back to
            // the Default perspective.
            if (ModelStorageEnabled)
            {
                // The two hooks bracket the constructor, and attributes are initialized before
                // default values are set, in that fixed order.
                BeforeModelInstanciation();
                this.Model = new DocumentUploaderModel(DocumentUploaderInitActionEnum.Index, (_currentPerspective ?? DocumentUploaderPerspectiveEnum.Default));
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }
            // Stays an EmptyResult when a check fails on an Ajax request, because neither failure
            // branch assigns a view in that case.
            ActionResult retVal = new EmptyResult();
            if (HasCreditsToPerformAction("DocumentUploader.Index"))
            {
                // A false result from the before-action hook skips IndexInternal, the after-action
                // hook and the credit view entirely.
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    retVal = IndexInternal();
                    // Runs whenever the before hook passed, even when IndexInternal returned an
                    // empty result because of a redirect.
                    this.ExecuteAfterActionMetaAction("Index");
                    // The credit view key is ScreenCode plus the action path; for example a
                    // ScreenCode of "S1" gives "S1.DocumentUploader.Index".
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this
                        , this.ScreenCode + ".DocumentUploader.Index"
                           , "DocumentUploader"
                           , "FenlalioReceiver");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    // Only full page requests get the view with the failure message; Ajax callers
                    // receive the empty result set above.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        retVal = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Same rendering rule as the hook failure branch, but with the insufficient
                // credits message.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(this.ViewName, Model);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Loads the model first; when that leaves a redirect pending, an empty result is returned
        /// and no view elements are built.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Setting AvoidInitializingElements still returns the view but without building
            // elements or view actions.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, Model);
        }


        /// <summary>
        /// Base implementation that returns the ULR of the current request.
        /// It can be overrided by children controllers.
        /// </summary>
        /// <returns>URL of the current request.</returns>
        protected virtual string GetIndexHyperLink()
        {
            // Builds a relative path with no leading slash; with the Default perspective the
            // result is "Documents/DocumentUploader/Index?Perspective=Default", since the enum is
            // formatted by name and not URL-encoded.
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Documents" +
            "/DocumentUploader/Index");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        /// <summary>
        /// Returns the action hyper link for the current action.
        /// </summary>
        /// <returns></returns>
        protected override string GetHyperLink()
        {
            string retVal = null;
            // Only a model created by Index yields a link; a null model or any other init action
            // returns null.
            if (Model != null && Model.InitAction == Fenlalio.Receiver.Mvc.Documents.Models.DocumentUploaderInitActionEnum.Index)
            {
                retVal = GetIndexHyperLink();
            }
            return retVal;
        }

        protected override string GetPageId()
        {
            string retVal = null;
            if (Model != null)
            {
                // With a model, only the Default perspective maps to a page id and other
                // perspectives give null; with no model the same id is returned as a fallback.
                if (Model.CurrentPerspective == Fenlalio.Receiver.Mvc.Documents.Models.DocumentUploaderPerspectiveEnum.Default)
                {
                    retVal = "15000040";
                }
            }
            else
            {
                retVal = "15000040";
            }
            return retVal;
        }

        protected override string GetPackageId()
        {
            string retVal = null;
            // Unlike GetPageId, a null model gives null here, and only the Default perspective has
            // a package id.
            if (Model != null && Model.CurrentPerspective == Fenlalio.Receiver.Mvc.Documents.Models.DocumentUploaderPerspectiveEnum.Default)
            {
                retVal = "documents.15000040";
            }
            return retVal;
        }

        /// <summary>
        /// Controller implementation of the action (request) RemoveDocument.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveDocument(long? objectId)
        {
            // Stored before any check, so the field holds the bound id (or null when the query
            // string lacks it) even when the action is later refused.
            this._removeDocumentObjectId = objectId;

            if (ModelStorageEnabled)
            {
                // The empty hook runs before the context URL is updated, and only with model
                // storage enabled; an override can use the stored id here.
                ProcessRemoveDocumentBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult retVal = new EmptyResult();
            if (HasCreditsToPerformAction("DocumentUploader.RemoveDocument"))
            {
                if (this.ExecuteBeforeActionMetaAction("RemoveDocument"))
                {
                    retVal = RemoveDocumentInternal();
                    this.ExecuteAfterActionMetaAction("RemoveDocument");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this
                        , this.ScreenCode + ".DocumentUploader.RemoveDocument"
                           , "DocumentUploader"
                           , "FenlalioReceiver");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveDocument");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        retVal = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(this.ViewName, Model);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Performs no removal itself; it rebuilds elements and view actions and renders the
        /// current model.
        /// </summary>
        protected virtual ActionResult RemoveDocumentInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Empty extension point called from RemoveDocument before the context URL update.
        /// </summary>
        protected virtual void ProcessRemoveDocumentBoundArguments()
        {

        }


        /// <summary>
        /// Controller implementation of the action (request) RemoveSignature.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveSignature(long? objectId)
        {
            // Same pattern as RemoveDocument, kept in its own field so the two actions do not
            // overwrite each other's id.
            this._removeSignatureObjectId = objectId;

            if (ModelStorageEnabled)
            {
                ProcessRemoveSignatureBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult retVal = new EmptyResult();
            if (HasCreditsToPerformAction("DocumentUploader.RemoveSignature"))
            {
                if (this.ExecuteBeforeActionMetaAction("RemoveSignature"))
                {
                    retVal = RemoveSignatureInternal();
                    this.ExecuteAfterActionMetaAction("RemoveSignature");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this
                        , this.ScreenCode + ".DocumentUploader.RemoveSignature"
                           , "DocumentUploader"
                           , "FenlalioReceiver");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveSignature");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        retVal = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(this.ViewName, Model);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Like RemoveDocumentInternal, this base version only re-renders the current model.
        /// </summary>
        protected virtual ActionResult RemoveSignatureInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Empty extension point called from RemoveSignature when model storage is enabled.
        /// </summary>
        protected virtual void ProcessRemoveSignatureBoundArguments()
        {

        }


        /// <summary>
        /// Controller implementation of the action (request) ConfirmUpload.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ConfirmUpload()
        {
            // Unlike Index, no model is created and the context URL is not updated, so the action
            // works on whatever Model is already present.
            ActionResult retVal = new EmptyResult();
            if (HasCreditsToPerformAction("DocumentUploader.ConfirmUpload"))
            {
                if (this.ExecuteBeforeActionMetaAction("ConfirmUpload"))
                {
                    retVal = ConfirmUploadInternal();
                    this.ExecuteAfterActionMetaAction("ConfirmUpload");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this
                        , this.ScreenCode + ".DocumentUploader.ConfirmUpload"
                           , "DocumentUploader"
                           , "FenlalioReceiver");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ConfirmUpload");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        retVal = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(this.ViewName, Model);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Base implementation only rebuilds elements and view actions around the existing model.
        /// </summary>
        protected virtual ActionResult ConfirmUploadInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }


        /// <summary>
        /// Controller implementation of the action (request) CanUploadWithSign.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CanUploadWithSign()
        {
            // Follows the same credit and hook sequence as ConfirmUpload, under its own credit key
            // and hook name.
            ActionResult retVal = new EmptyResult();
            if (HasCreditsToPerformAction("DocumentUploader.CanUploadWithSign"))
            {
                if (this.ExecuteBeforeActionMetaAction("CanUploadWithSign"))
                {
                    retVal = CanUploadWithSignInternal();
                    this.ExecuteAfterActionMetaAction("CanUploadWithSign");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this
                        , this.ScreenCode + ".DocumentUploader.CanUploadWithSign"
                           , "DocumentUploader"
                           , "FenlalioReceiver");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CanUploadWithSign");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        retVal = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(this.ViewName, Model);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Base implementation re-renders the existing model without further checks.
        /// </summary>
        protected virtual ActionResult CanUploadWithSignInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }


        /// <summary>
        /// Controller implementation of the action (request) CanUpload.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CanUpload()
        {
            // Same sequence again, with the key "DocumentUploader.CanUpload" used for both the
            // credit check and the credit view suffix.
            ActionResult retVal = new EmptyResult();
            if (HasCreditsToPerformAction("DocumentUploader.CanUpload"))
            {
                if (this.ExecuteBeforeActionMetaAction("CanUpload"))
                {
                    retVal = CanUploadInternal();
                    this.ExecuteAfterActionMetaAction("CanUpload");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this
                        , this.ScreenCode + ".DocumentUploader.CanUpload"
                           , "DocumentUploader"
                           , "FenlalioReceiver");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CanUpload");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        retVal = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(this.ViewName, Model);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Base implementation re-renders the existing model.
        /// </summary>
        protected virtual ActionResult CanUploadInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }


        /// <summary>
        /// Controller implementation of the action (request) SignatureListOrderBy.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SignatureListOrderBy(string columnId, string sort)
        {
            // Sort actions skip the credit check, both hooks and credit recording, and pass the
            // raw columnId and sort strings straight through.
            return SignatureListOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult SignatureListOrderByInternal(string columnId, string sort)
        {
            // Ignores both arguments and returns an empty result unless overridden.
            return new EmptyResult();
        }

        /// <summary>
        /// Controller implementation of the action (request) FileListOrderBy.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult FileListOrderBy(string columnId, string sort)
        {
            // Same direct pass-through as SignatureListOrderBy, for the file list.
            return FileListOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult FileListOrderByInternal(string columnId, string sort)
        {
            // Ignores both arguments and returns an empty result unless overridden.
            return new EmptyResult();
        }

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, no service call is made and neither the
            // model nor its page name is touched.
            if (!this.AvoidCallingInitTransaction)
            {
                InitDocumentUploaderModelResponseMessage response = null;
                // The client is disposed when the block ends, before FillModel reads the response;
                // if the call throws, the exception propagates and FillModel is not reached.
                using (DocumentsServiceClient caller = new DocumentsServiceClient())
                {
                    InitDocumentUploaderModelRequestMessage serviceRequest = new InitDocumentUploaderModelRequestMessage(this.CurrentUserContext);
                    // The request starts from the current user context, and
                    // FillInitModelRequestMessage can add further fields before the call.
                    FillInitModelRequestMessage(serviceRequest);
                    response = caller.InitDocumentUploaderModel(serviceRequest);
                }
                this.FillModel(response);
                // Set after FillModel, from the screen label looked up with ScreenCode and the key
                // "DocumentUploader".
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "DocumentUploader"));
            }
        }
    }
}
