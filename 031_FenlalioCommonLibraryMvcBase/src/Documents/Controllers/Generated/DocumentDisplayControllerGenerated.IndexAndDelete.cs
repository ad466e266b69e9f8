/*
 * Handles the GET Index and POST Delete actions of the document display controller, both behind
 * the same gate. The action must have credits and the before meta action must succeed; then the
 * Internal method runs, followed by the after meta action. Credits are charged only when
 * IsActionSuccesful reports success. When a gate fails, a message is added: a non-ajax request
 * gets the view rebuilt, while an ajax request gets an empty result. Index also records its
 * arguments in fields and can build a fresh model first.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

//This file contains the Index and Delete actions of MVC controller DocumentDisplayController
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentDisplayControllerGenerated : AlneDexMVCControllerBase<DocumentDisplayModel>
    {
        /// <summary>
        /// Opens the document display; the arguments are kept for FillInitModelRequestMessage.
        /// </summary>
        [HttpGet]
        public ActionResult Index(long? id, bool? inCommunity, bool? showEdit, bool? showDownloadDocument, string processCodeBuyer, string processCodeSupplier, string parentUniqueIdentifier, bool? checkTimestampBalance, string market, bool? uploadedByBuyerSide, string documentUploadedByUserCode)
        {
            // These fields are overwritten on every call, so later steps of the same request see
            // this call's values, including nulls.
            _indexId = id;
            _indexInCommunity = inCommunity;
            _indexShowEdit = showEdit;
            _indexShowDownloadDocument = showDownloadDocument;
            _indexProcessCodeBuyer = processCodeBuyer;
            _indexProcessCodeSupplier = processCodeSupplier;
            _indexParentUniqueIdentifier = parentUniqueIdentifier;
            _indexCheckTimestampBalance = checkTimestampBalance;
            _indexMarket = market;
            _indexUploadedByBuyerSide = uploadedByBuyerSide;
            _indexDocumentUploadedByUserCode = documentUploadedByUserCode;
            // With model storage on, a fresh model replaces the stored one, and the perspective
            // falls back to Default when none was chosen. The steps run in this order so defaults
            // are applied to an instantiated, attribute-initialized model before the context URL
            // is updated.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new DocumentDisplayModel(DocumentDisplayInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : DocumentDisplayPerspectiveEnum.Default);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // EmptyResult is what an ajax caller receives when a gate fails.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("DocumentDisplay.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        // The charge key joins the screen code to the action; for example, a
                        // ScreenCode of "X" gives "X.DocumentDisplay.Index".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentDisplay.Index", "DocumentDisplay", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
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

        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            // If InitModel started a redirect, no view is rendered, so the redirect response
            // stands.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // When AvoidInitializingElements is set, the view is returned without rebuilding
            // elements or view actions.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Deletes the displayed document (toolbar button, posted by ajax).
        /// </summary>
        [HttpPost]
        public ActionResult Delete()
        {
            ActionResult result = new EmptyResult();
            // Delete passes through the same credit and meta-action gate as Index, keyed
            // "DocumentDisplay.Delete".
            if (HasCreditsToPerformAction("DocumentDisplay.Delete"))
            {
                if (ExecuteBeforeActionMetaAction("Delete"))
                {
                    result = DeleteInternal();
                    ExecuteAfterActionMetaAction("Delete");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentDisplay.Delete", "DocumentDisplay", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Delete");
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

        protected virtual ActionResult DeleteInternal()
        {
            // This internal step only rebuilds elements and view actions and returns the view;
            // because it is virtual, subclasses can replace it.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
    }
}
