/*
 * Serves a document bulk-action screen: it binds search arguments into the model, runs quick and
 * advanced searches, and deletes or downloads the documents selected in a result grid. Every
 * public action follows one flow. It saves the perspective and its arguments in controller fields.
 * When model storage is on, it copies them into the model and refreshes the context URL. It then
 * checks credits, runs the before meta-action, calls the matching Internal method, runs the after
 * meta-action, and records credit on success. A refused request adds a message and gets the full
 * view, or an empty result if it came through Ajax.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.WebPages;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    public abstract partial class DocumentManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionModel> 
    {
        #region SaveSearchAjax

        /// <summary>
        /// Copies the SaveSearchAjax argument fields into the model, overwriting each target value
        /// with whatever the field holds, so those fields must be assigned for the current request
        /// before this runs.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Criteria values go under SearchCriteria, while paging and display state such as
            // PageNumber sit on the model itself.
            Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
									
            Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
									
            // StartIdx and EndIdx bound the result window and are stored as given, with no check
            // that the start comes before the end.
            Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
									
            Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
									
            Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
									
            Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
									
            Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
									
            Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
									
            Model.SearchCriteria.Value.FileId.Value = this._saveSearchAjaxFileId;
									
            Model.SearchCriteria.Value.DocClassificationUI.Value = this._saveSearchAjaxDocClassificationUI;
									
            Model.DocClassificationUIText.Value = this._saveSearchAjaxDocClassificationUIText;
									
            Model.SearchCriteria.Value.Description.Value = this._saveSearchAjaxDescription;
									
            Model.SearchCriteria.Value.Name.Value = this._saveSearchAjaxName;
									
            Model.SearchCriteria.Value.IsSigned.Value = this._saveSearchAjaxIsSigned;
									
            Model.SearchCriteria.Value.UserCode.Value = this._saveSearchAjaxUserCode;
									
            Model.SearchCriteria.Value.OwnerCode.Value = this._saveSearchAjaxOwnerCode;
									
            Model.SearchCriteria.Value.OwnerType.Value = this._saveSearchAjaxOwnerType;
        }

        #endregion
        #region QuickSearchAjax

        /// <summary>
        /// Bound to both GET and POST, and takes only the search text and the advanced-panel flag.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get|HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(DocumentManagementBulkActionPerspectiveEnum? perspective, DocumentManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, bool? displayAdvancedParams) 
        {
            // The perspective is stored whether or not model storage is enabled, so it is
            // available to the rest of the request either way.
            this._currentPerspective = perspective;
					
            this._quickSearchAjaxAllWords2Search = allWords2Search;
					
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
                        
            // Binding into the model and updating the context URL happen only with model storage
            // on; otherwise the model keeps its earlier values and the arguments stay only in the
            // fields.
            if (this.ModelStorageEnabled)
            {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // EmptyResult is the default so that a refused Ajax request returns no body, while
            // refused normal requests replace it with the full view below.
            ActionResult result = new EmptyResult();
            // The credit check uses the key without the screen code, while the crediting call
            // below prefixes ScreenCode, so the key checked and the key credited differ.
            if (this.HasCreditsToPerformAction("DocumentManagementBulkAction.QuickSearchAjax"))
            {

                // A false result from the before meta-action vetoes the action, and
                // QuickSearchAjaxInternal is then never called.
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = this.QuickSearchAjaxInternal();

                    // Runs after the Internal method returns, whether it succeeded or not; an
                    // exception from the Internal method skips both this and the credit step.
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");

                    // Credit is recorded only when IsActionSuccesful reports success, so a failed
                    // search is not credited.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentManagementBulkAction.QuickSearchAjax", "DocumentManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

                    // A normal request needs a page to show the message on, so elements are
                    // initialized before the view is built from the current model; Ajax callers
                    // keep the EmptyResult.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();

                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as the veto branch: a message is added, and only non-Ajax requests
                // get the screen redisplayed.
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Only two model values change here, so paging, ordering and filters left from an earlier
        /// search stay as they were.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
									
            Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }

        #endregion
        #region AdvancedSearchAjax

        /// <summary>
        /// Uses the same field-to-model mapping as the SaveSearchAjax binder but reads the
        /// advanced-search fields, so both leave the model in the same shape.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
									
            Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
									
            Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
									
            Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
									
            Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
									
            Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
									
            Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
									
            Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
									
            Model.SearchCriteria.Value.FileId.Value = this._advancedSearchAjaxFileId;
									
            Model.SearchCriteria.Value.DocClassificationUI.Value = this._advancedSearchAjaxDocClassificationUI;
									
            Model.DocClassificationUIText.Value = this._advancedSearchAjaxDocClassificationUIText;
									
            Model.SearchCriteria.Value.Description.Value = this._advancedSearchAjaxDescription;
									
            Model.SearchCriteria.Value.Name.Value = this._advancedSearchAjaxName;
									
            Model.SearchCriteria.Value.IsSigned.Value = this._advancedSearchAjaxIsSigned;
									
            Model.SearchCriteria.Value.UserCode.Value = this._advancedSearchAjaxUserCode;
									
            Model.SearchCriteria.Value.OwnerCode.Value = this._advancedSearchAjaxOwnerCode;
									
            Model.SearchCriteria.Value.OwnerType.Value = this._advancedSearchAjaxOwnerType;
        }

        #endregion
        #region AdvancedSearchAjax

        /// <summary>
        /// Takes the full criteria set; every parameter is nullable or a string, so a value missing
        /// from the request binds as null instead of failing model binding.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get|HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(DocumentManagementBulkActionPerspectiveEnum? perspective, DocumentManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, DocumentIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string fileId, string docClassificationUI, string docClassificationUIText, string description, string name, bool? isSigned, string userCode, string ownerCode, string ownerType) 
        {
            // Each argument is first saved to its own field because the binder below reads the
            // fields, not the parameters.
            this._currentPerspective = perspective;
					
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
					
            this._advancedSearchAjaxPageNumber = pageNumber;
					
            this._advancedSearchAjaxStartIdx = startIdx;
					
            this._advancedSearchAjaxEndIdx = endIdx;
					
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
					
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
					
            this._advancedSearchAjaxOrderParam = orderParam;
					
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
					
            this._advancedSearchAjaxFileId = fileId;
					
            this._advancedSearchAjaxDocClassificationUI = docClassificationUI;
					
            this._advancedSearchAjaxDocClassificationUIText = docClassificationUIText;
					
            this._advancedSearchAjaxDescription = description;
					
            this._advancedSearchAjaxName = name;
					
            this._advancedSearchAjaxIsSigned = isSigned;
					
            this._advancedSearchAjaxUserCode = userCode;
					
            this._advancedSearchAjaxOwnerCode = ownerCode;
					
            this._advancedSearchAjaxOwnerType = ownerType;
                        
            // For example, with storage on, pageNumber=3, startIdx=40 and endIdx=59 end up in
            // Model.PageNumber and in SearchCriteria before AdvancedSearchAjaxInternal runs.
            if (this.ModelStorageEnabled)
            {
                this.ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // Starts as EmptyResult for the same reason as in QuickSearchAjax: refused Ajax calls
            // return no body.
            ActionResult result = new EmptyResult();
            // The credit key names this action, so quick and advanced searches are checked and
            // credited separately.
            if (this.HasCreditsToPerformAction("DocumentManagementBulkAction.AdvancedSearchAjax"))
            {

                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // Whatever result the Internal method builds is returned unchanged when the
                    // before meta-action allows the action.
                    result = this.AdvancedSearchAjaxInternal();

                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentManagementBulkAction.AdvancedSearchAjax", "DocumentManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

                    // Only non-Ajax requests are given the redisplayed screen; Ajax callers get
                    // the EmptyResult along with the added message.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();

                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        #endregion
        #region DeleteDocuments

        /// <summary>
        /// The whole grid selection arrives as one string whose parameter name follows the grid's
        /// element path, so the posted field must use exactly that name to be bound.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get|HttpVerbs.Post)]
        public ActionResult DeleteDocuments(DocumentManagementBulkActionPerspectiveEnum? perspective, DocumentManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection) 
        {
            this._currentPerspective = perspective;
                        
            // The selection reaches the model only with storage enabled; otherwise
            // DocumentsSelected keeps whatever it held before this request.
            if (this.ModelStorageEnabled)
            {
                this.ProcessDeleteDocumentsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("DocumentManagementBulkAction.DeleteDocuments"))
            {

                if (this.ExecuteBeforeActionMetaAction("DeleteDocuments"))
                {
                    // DeleteDocumentsInternal runs only after the credit check and the before
                    // meta-action have both passed.
                    result = this.DeleteDocumentsInternal();

                    this.ExecuteAfterActionMetaAction("DeleteDocuments");

                    // As with the searches, credit is recorded only for a successful run.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentManagementBulkAction.DeleteDocuments", "DocumentManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DeleteDocuments");

                    // A vetoed delete redisplays the screen for normal requests, so the user sees
                    // the message next to the unchanged grid.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();

                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// ParseGridSelection turns the raw selection string into a list that replaces
        /// DocumentsSelected; the download binder below parses it the same way, so both actions
        /// work on the same selection.
        /// </summary>
        protected virtual void ProcessDeleteDocumentsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            Model.DocumentsSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }

        #endregion
        #region DownloadMultipleDocumentsDocuments

        /// <summary>
        /// Follows DeleteDocuments step for step and differs only in the action name, the credit
        /// key and the Internal method it calls.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get|HttpVerbs.Post)]
        public ActionResult DownloadMultipleDocumentsDocuments(DocumentManagementBulkActionPerspectiveEnum? perspective, DocumentManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection) 
        {
            this._currentPerspective = perspective;
                        
            // Storage gating matches the delete action: without it, the parsed selection is not
            // written to the model.
            if (this.ModelStorageEnabled)
            {
                this.ProcessDownloadMultipleDocumentsDocumentsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("DocumentManagementBulkAction.DownloadMultipleDocumentsDocuments"))
            {

                if (this.ExecuteBeforeActionMetaAction("DownloadMultipleDocumentsDocuments"))
                {
                    // The download result comes entirely from
                    // DownloadMultipleDocumentsDocumentsInternal and is returned as produced.
                    result = this.DownloadMultipleDocumentsDocumentsInternal();

                    this.ExecuteAfterActionMetaAction("DownloadMultipleDocumentsDocuments");

                    if (this.IsActionSuccesful())
                    {
                        // The credited key combines ScreenCode with the action path, so the same
                        // action used on different screens is recorded under different keys.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentManagementBulkAction.DownloadMultipleDocumentsDocuments", "DocumentManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DownloadMultipleDocumentsDocuments");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();

                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits add a message and, outside Ajax, show the screen again
                // without calling the Internal method.
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Writes the same DocumentsSelected value as the delete binder, so the selection stored in
        /// the model is the one from whichever of the two actions ran last.
        /// </summary>
        protected virtual void ProcessDownloadMultipleDocumentsDocumentsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            Model.DocumentsSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }

        #endregion

    }
}
