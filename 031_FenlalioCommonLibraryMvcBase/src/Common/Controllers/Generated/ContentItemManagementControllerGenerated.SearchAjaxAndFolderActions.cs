/*
 * Runs the content item management screen's search and folder actions on a shared pipeline. Each
 * action stores its bound arguments in per-action fields and copies them into the model through a
 * Process…BoundArguments method. That copy happens right away when model storage is enabled, or
 * through the callback passed to InitializeModel when no model exists yet. A credit check and a
 * before-action meta action then gate a call to the matching …Internal method, which is followed
 * by the after-action meta action and a credit charge if the action succeeded. When the gate
 * fails, a message is added and non-Ajax requests get the full view re-rendered. Parameterless
 * overloads forward the Default perspective and default arguments.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Resources;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Xml.XPath;
    using Newtonsoft.Json;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    public abstract partial class ContentItemManagementControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementModel>
    {
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(ContentItemManagementPerspectiveEnum? perspective)
        {
            // The perspective is stored before any model initialization so that InitializeModel
            // and later steps read the perspective of this request.
            this._currentPerspective = perspective;
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
  
                // The model is built only when storage is disabled and none exists yet. Unlike the
                // other actions, this one has no bound arguments, so it uses the plain
                // InitializeModel overload with no callback.
                this.InitializeModel();
                // The page name is set only on this fresh-model path, after initialization, so a
                // model built here always carries the screen label for its ScreenCode.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Content Item Management"));
            }
            // This EmptyResult is what an Ajax caller receives when the credit check or the
            // before-action meta action fails, because only non-Ajax requests replace it with a
            // view.
            ActionResult result = new EmptyResult();
            // The credit check uses the key without the screen code, while the charge below
            // prefixes it. For a ScreenCode of "S", the check uses
            // "ContentItemManagement.ResetSearchAjax" and the charge uses
            // "S.ContentItemManagement.ResetSearchAjax".
            if (this.HasCreditsToPerformAction("ContentItemManagement.ResetSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    result = ResetSearchAjaxInternal();
                    // The after-action meta action runs whenever the internal action returned,
                    // whether or not it succeeded. Only the credit charge on the next line depends
                    // on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (this.IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContentItemManagement.ResetSearchAjax", "ContentItemManagement", "CommonLibrary");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // For a full-page request, the elements are initialized before rendering so
                    // the view can show the failure message in the complete screen. Ajax requests
                    // keep the empty result.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits path mirrors the before-action failure path: a message
                // is added and the view is rendered only for non-Ajax requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        public ActionResult ResetSearchAjax()
        {
            // Forwards the explicit Default perspective rather than null, so the action never
            // starts this path without a perspective.
            return ResetSearchAjax((ContentItemManagementPerspectiveEnum?)ContentItemManagementPerspectiveEnum.Default);
        }
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(ContentItemManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ContentItemSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string code)
        {
            this._currentPerspective = perspective;
            // The arguments are kept in fields because ProcessSaveSearchAjaxBoundArguments takes
            // no parameters. Both the immediate path and the InitializeModel callback read these
            // fields.
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxName = name;
            this._saveSearchAjaxDescription = description;
            this._saveSearchAjaxCode = code;
            // With model storage enabled, the arguments are written into the model first, and
            // UpdateCurrentContextUrl runs only after that write.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // This condition and the one above are exclusive on ModelStorageEnabled, so at most
            // one of them applies the arguments. If storage is disabled and a model already
            // exists, neither block runs and the arguments are not copied into it.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
  
                // The callback lets the arguments be applied during model initialization rather
                // than after it. The page name is then set once initialization returns.
                this.InitializeModel(false, () =>
                {
                    this.ProcessSaveSearchAjaxBoundArguments();
                });
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Content Item Management"));
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ContentItemManagement.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // The internal method sees the model with the bound search criteria already
                    // applied by one of the two paths above.
                    result = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (this.IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContentItemManagement.SaveSearchAjax", "ContentItemManagement", "CommonLibrary");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        public ActionResult SaveSearchAjax()
        {
            // Every argument other than perspective is passed as default, which is null for these
            // nullable and string parameters. The processor then writes null into each criterion.
            return SaveSearchAjax(perspective: (ContentItemManagementPerspectiveEnum?)ContentItemManagementPerspectiveEnum.Default, popupModelKey: default, allWords2Search: default, pageNumber: default, startIdx: default, endIdx: default, currentPagingStyle: default, displayAdvancedParams: default, orderParam: default, searchExecuted: default, name: default, description: default, code: default);
        }
        /// <summary>Called from the Save Search Ajax method to handle bound action arguments.</summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Each assignment overwrites the model value, including with null, so an argument
            // missing from the request clears its criterion. For example, a request carrying only
            // name=abc sets Name to "abc" and leaves PageNumber, StartIdx, EndIdx, Description and
            // Code null.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
            // StartIdx and EndIdx go into the search criteria, while PageNumber and
            // CurrentPagingStyle go onto the model itself. Both pairs are taken from the request
            // as given, with no check that they agree.
            this.Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._saveSearchAjaxName;
            this.Model.SearchCriteria.Value.Description.Value = this._saveSearchAjaxDescription;
            this.Model.SearchCriteria.Value.Code.Value = this._saveSearchAjaxCode;
        }
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(ContentItemManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            this._currentPerspective = perspective;
            // Only the free-text words and the advanced-panel flag are bound for a quick search.
            // Other criteria, such as Name, Code or paging, are left at whatever values the model
            // already holds.
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            if (this.ModelStorageEnabled)
            {
                // This uses the same order as the other actions: the arguments are applied first,
                // then the context URL is updated.
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
  
                // The callback applies just the two quick-search fields while a fresh model is
                // initialized.
                this.InitializeModel(false, () =>
                {
                    this.ProcessQuickSearchAjaxBoundArguments();
                });
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Content Item Management"));
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ContentItemManagement.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // Quick search runs against the model after AllWords2Search and
                    // DisplayAdvancedParams have been applied.
                    result = QuickSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (this.IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContentItemManagement.QuickSearchAjax", "ContentItemManagement", "CommonLibrary");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        public ActionResult QuickSearchAjax()
        {
            // Passing default for allWords2Search and displayAdvancedParams means the processor
            // sets both to null in the model.
            return QuickSearchAjax(perspective: (ContentItemManagementPerspectiveEnum?)ContentItemManagementPerspectiveEnum.Default, allWords2Search: default, displayAdvancedParams: default);
        }
        /// <summary>Called from the Quick Search Ajax method to handle bound action arguments.</summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // Writes only these two values, so the advanced criteria from an earlier search
            // survive a quick search on a stored model.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(ContentItemManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ContentItemSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string code)
        {
            this._currentPerspective = perspective;
            // These fields mirror the save-search ones without a popup model key. They are read
            // only through ProcessAdvancedSearchAjaxBoundArguments.
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxDescription = description;
            this._advancedSearchAjaxCode = code;
            if (this.ModelStorageEnabled)
            {
                this.ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
  
                // As in the other actions, a missing model is built with the callback, so the
                // advanced criteria are in place before the page name is set and the credit check
                // runs.
                this.InitializeModel(false, () =>
                {
                    this.ProcessAdvancedSearchAjaxBoundArguments();
                });
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Content Item Management"));
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ContentItemManagement.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // The advanced search runs with the full set of criteria, paging values and
                    // order applied to the model.
                    result = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (this.IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContentItemManagement.AdvancedSearchAjax", "ContentItemManagement", "CommonLibrary");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        public ActionResult AdvancedSearchAjax()
        {
            // Every criterion argument is default, so a parameterless call clears all bound
            // criteria and paging values in the model.
            return AdvancedSearchAjax(perspective: (ContentItemManagementPerspectiveEnum?)ContentItemManagementPerspectiveEnum.Default, allWords2Search: default, pageNumber: default, startIdx: default, endIdx: default, currentPagingStyle: default, displayAdvancedParams: default, orderParam: default, searchExecuted: default, name: default, description: default, code: default);
        }
        /// <summary>Called from the Advanced Search Ajax method to handle bound action arguments.</summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Like the save-search processor, this overwrites every listed model value, so nulls
            // from the request replace earlier values.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
            // OrderParam is a nullable contract value, so an omitted order sets the criteria's
            // OrderParam to null rather than keeping the previous order.
            this.Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._advancedSearchAjaxName;
            this.Model.SearchCriteria.Value.Description.Value = this._advancedSearchAjaxDescription;
            this.Model.SearchCriteria.Value.Code.Value = this._advancedSearchAjaxCode;
        }
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(ContentItemManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            this._currentPerspective = perspective;
            // The folder name and code are kept in fields for ProcessFolderBoundArguments, which
            // is called on both the storage and the fresh-model paths.
            this._folderFolderName = folderName;
            this._folderFolderCode = folderCode;
            if (this.ModelStorageEnabled)
            {
                this.ProcessFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
  
                // The callback calls the virtual processor. With the body shown here it writes
                // nothing, so the callback has an effect only in a derived class.
                this.InitializeModel(false, () =>
                {
                    this.ProcessFolderBoundArguments();
                });
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Content Item Management"));
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ContentItemManagement.Folder"))
            {
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                    // FolderInternal receives no arguments. It can reach the folder name and code
                    // only through the fields set above.
                    result = FolderInternal();
                    ExecuteAfterActionMetaAction("Folder");
                    if (this.IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContentItemManagement.Folder", "ContentItemManagement", "CommonLibrary");
                }
                else
                {
                    // On a failed before-action meta action, the failure message is recorded under
                    // the "Folder" action name.
                    AddExecuteBeforeActionFailedMessage("Folder");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        public ActionResult Folder()
        {
            // Passes null for folderName and folderCode along with the Default perspective.
            return Folder(perspective: (ContentItemManagementPerspectiveEnum?)ContentItemManagementPerspectiveEnum.Default, folderName: default, folderCode: default);
        }
        /// <summary>Called from the Folder method to handle bound action arguments.</summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }
    }
}
