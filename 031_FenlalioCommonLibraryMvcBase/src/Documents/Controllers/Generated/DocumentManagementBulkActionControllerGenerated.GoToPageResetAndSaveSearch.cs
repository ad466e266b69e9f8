/*
 * Provides three MVC actions of the document bulk-action screen (go to a result page, reset the
 * search, save the search) and the methods that copy per-action bound arguments into the model.
 * Each action first stores its bound arguments in fields scoped to that action. When
 * ModelStorageEnabled is set, it copies them into Model and calls UpdateCurrentContextUrl. It then
 * checks credits and a before-action hook, runs the matching Internal method, runs the
 * after-action hook, and credits the view only on success. If a check fails, a message is added;
 * non-Ajax requests get the full view re-rendered, and Ajax requests get an EmptyResult.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Resources;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementBulkActionModel>
    {
        #region Protected methods

        /// <summary>
        /// Process arguments bound from UI
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // Only transfers values that must already sit in the _changePagingStyle fields, which
            // this method never sets. Calling it before they are assigned writes their defaults
            // into the model. Some targets live under SearchCriteria and some directly on Model,
            // so keep each target as it is.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
            // PageNumber belongs to Model itself, while the index range below belongs to
            // SearchCriteria. Moving one without the other would split paging state between two
            // places.
            this.Model.PageNumber.Value = this._changePagingStylePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.FileId.Value = this._changePagingStyleFileId;
            this.Model.SearchCriteria.Value.DocClassificationUI.Value = this._changePagingStyleDocClassificationUI;
            this.Model.DocClassificationUIText.Value = this._changePagingStyleDocClassificationUIText;
            this.Model.SearchCriteria.Value.Description.Value = this._changePagingStyleDescription;
            this.Model.SearchCriteria.Value.Name.Value = this._changePagingStyleName;
            this.Model.SearchCriteria.Value.IsSigned.Value = this._changePagingStyleIsSigned;
            this.Model.SearchCriteria.Value.UserCode.Value = this._changePagingStyleUserCode;
            this.Model.SearchCriteria.Value.OwnerCode.Value = this._changePagingStyleOwnerCode;
            this.Model.SearchCriteria.Value.OwnerType.Value = this._changePagingStyleOwnerType;
        }

        /// <summary>
        /// Definition of the controller action ResultListGoToPage
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage (
            DocumentManagementBulkActionPerspectiveEnum? perspective,
            DocumentManagementBulkActionInitActionEnum? currentInitAction,
            String allWords2Search,
            Int32? pageNumber,
            Int64? startIdx,
            Int64? endIdx,
            Int32? currentPagingStyle,
            Boolean? displayAdvancedParams,
            DocumentIndexedSearchOrderParamDataContract? orderParam,
            Boolean? searchExecuted,
            String fileId,
            String docClassificationUI,
            String docClassificationUIText,
            String description,
            String name,
            Boolean? isSigned,
            String userCode,
            String ownerCode,
            String ownerType
            )
        {
            // storing bound values
this._currentPerspective = perspective;
// Fields are scoped to this action so that later steps in the same request read this request's
// arguments. An argument missing from the request binds as null and is still stored, so the copy
// into the model then overwrites the previous value with null.
this._resultListGoToPageAllWords2Search = allWords2Search;
this._resultListGoToPagePageNumber = pageNumber;
this._resultListGoToPageStartIdx = startIdx;
this._resultListGoToPageEndIdx = endIdx;
this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
this._resultListGoToPageOrderParam = orderParam;
this._resultListGoToPageSearchExecuted = searchExecuted;
this._resultListGoToPageFileId = fileId;
this._resultListGoToPageDocClassificationUI = docClassificationUI;
this._resultListGoToPageDocClassificationUIText = docClassificationUIText;
this._resultListGoToPageDescription = description;
this._resultListGoToPageName = name;
this._resultListGoToPageIsSigned = isSigned;
this._resultListGoToPageUserCode = userCode;
this._resultListGoToPageOwnerCode = ownerCode;
this._resultListGoToPageOwnerType = ownerType;


            

            

            // storing binding values into model if storing into model is enabled
            if (ModelStorageEnabled)
            {
                // The copy runs before UpdateCurrentContextUrl, so anything that call derives from
                // the model already sees this request's values. Both are skipped entirely when
                // model storage is disabled.
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Stays EmptyResult when a check fails on an Ajax request, because only the non-Ajax
            // branches replace it with a view.
            ActionResult result = new EmptyResult();

            // The credit check key has no ScreenCode prefix, whereas the key credited after
            // success is prefixed with ScreenCode.
            if (this.HasCreditsToPerformAction("DocumentManagementBulkAction.ResultListGoToPage"))
            {
                // A false result skips both ResultListGoToPageInternal and the after-action hook;
                // the only effect left is the failure message.
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    result = ResultListGoToPageInternal();

                    // Runs after the Internal method and before the success check, whatever result
                    // the Internal method produced.
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");

                    // Crediting depends on IsActionSuccesful, so a failed action is not counted
                    // even though it passed the credit check.
                    if (this.IsActionSuccesful())
                    {
                        // The key is built by concatenation: with ScreenCode "S1" it becomes
                        // "S1.DocumentManagementBulkAction.ResultListGoToPage".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentManagementBulkAction.ResultListGoToPage", "DocumentManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    // A normal request needs a full page carrying the failure message, so the
                    // elements are initialized before the view is built. An Ajax caller receives
                    // the empty result instead.
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            } 
            else 
            {
                // Same fallback as the hook failure, but with the insufficient-credits message.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }

            }

            return result;
        }
        
        /// <summary>
        /// Process arguments bound from UI
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Reads the fields filled at the start of ResultListGoToPage. It is called only from
            // there and only when model storage is enabled, so the mapping matches
            // ProcessChangePagingStyleBoundArguments field for field.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.FileId.Value = this._resultListGoToPageFileId;
            this.Model.SearchCriteria.Value.DocClassificationUI.Value = this._resultListGoToPageDocClassificationUI;
            this.Model.DocClassificationUIText.Value = this._resultListGoToPageDocClassificationUIText;
            this.Model.SearchCriteria.Value.Description.Value = this._resultListGoToPageDescription;
            this.Model.SearchCriteria.Value.Name.Value = this._resultListGoToPageName;
            this.Model.SearchCriteria.Value.IsSigned.Value = this._resultListGoToPageIsSigned;
            this.Model.SearchCriteria.Value.UserCode.Value = this._resultListGoToPageUserCode;
            this.Model.SearchCriteria.Value.OwnerCode.Value = this._resultListGoToPageOwnerCode;
            this.Model.SearchCriteria.Value.OwnerType.Value = this._resultListGoToPageOwnerType;
        }

        /// <summary>
        /// Definition of the controller action ResetSearchAjax
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax (
            DocumentManagementBulkActionPerspectiveEnum? perspective,
            DocumentManagementBulkActionInitActionEnum? currentInitAction
            )
        {
            // storing bound values
this._currentPerspective = perspective;


            

            

            // model storage is not enabled... hence not storing binding values into model

            ActionResult result = new EmptyResult();

            // Only the perspective is stored and no arguments are copied into the model, so the
            // reset works on whatever state the model already holds.
            if (this.HasCreditsToPerformAction("DocumentManagementBulkAction.ResetSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // The result comes entirely from ResetSearchAjaxInternal once both checks
                    // pass.
                    result = ResetSearchAjaxInternal();

                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentManagementBulkAction.ResetSearchAjax", "DocumentManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    // Despite the Ajax name, a non-Ajax request that fails here still receives the
                    // full view.
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            } 
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }

            }

            return result;
        }
        

        /// <summary>
        /// Definition of the controller action SaveSearchAjax
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax (
            DocumentManagementBulkActionPerspectiveEnum? perspective,
            DocumentManagementBulkActionInitActionEnum? currentInitAction,
            String popupModelKey,
            String allWords2Search,
            Int32? pageNumber,
            Int64? startIdx,
            Int64? endIdx,
            Int32? currentPagingStyle,
            Boolean? displayAdvancedParams,
            DocumentIndexedSearchOrderParamDataContract? orderParam,
            Boolean? searchExecuted,
            String fileId,
            String docClassificationUI,
            String docClassificationUIText,
            String description,
            String name,
            Boolean? isSigned,
            String userCode,
            String ownerCode,
            String ownerType
            )
        {
            // storing bound values
this._currentPerspective = perspective;
// Same storage pattern as ResultListGoToPage, plus popupModelKey, which is stored in its own
// action-scoped field alongside the search arguments.
this._saveSearchAjaxPopupModelKey = popupModelKey;
this._saveSearchAjaxAllWords2Search = allWords2Search;
this._saveSearchAjaxPageNumber = pageNumber;
this._saveSearchAjaxStartIdx = startIdx;
this._saveSearchAjaxEndIdx = endIdx;
this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
this._saveSearchAjaxOrderParam = orderParam;
this._saveSearchAjaxSearchExecuted = searchExecuted;
this._saveSearchAjaxFileId = fileId;
this._saveSearchAjaxDocClassificationUI = docClassificationUI;
this._saveSearchAjaxDocClassificationUIText = docClassificationUIText;
this._saveSearchAjaxDescription = description;
this._saveSearchAjaxName = name;
this._saveSearchAjaxIsSigned = isSigned;
this._saveSearchAjaxUserCode = userCode;
this._saveSearchAjaxOwnerCode = ownerCode;
this._saveSearchAjaxOwnerType = ownerType;


            

            

            // storing binding values into model if storing into model is enabled
            if (ModelStorageEnabled)
            {
                // The copy precedes UpdateCurrentContextUrl, in the same order as in
                // ResultListGoToPage.
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // The credit key uses the action name without the ScreenCode prefix, as in the other
            // actions.
            if (this.HasCreditsToPerformAction("DocumentManagementBulkAction.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // Only reached when the credit check and the before-action hook both pass.
                    result = SaveSearchAjaxInternal();

                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");

                    if (this.IsActionSuccesful())
                    {
                        // With ScreenCode "S1" the credited key is
                        // "S1.DocumentManagementBulkAction.SaveSearchAjax".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentManagementBulkAction.SaveSearchAjax", "DocumentManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    // Only a non-Ajax request is given the re-rendered view; an Ajax request keeps
                    // the EmptyResult.
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            } 
            else 
            {
                AddCreditsInsufficientMessage();
                // Same non-Ajax fallback, reached when the credit check fails.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }

            }

            // Returns the Internal method's result on success. Otherwise it returns the
            // re-rendered view or the EmptyResult.
            return result;
        }
        #endregion

    }
}
