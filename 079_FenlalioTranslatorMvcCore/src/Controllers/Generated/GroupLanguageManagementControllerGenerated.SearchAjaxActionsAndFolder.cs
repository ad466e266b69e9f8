#pragma warning disable CS1591
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System.Collections.Concurrent;
    using System.ComponentModel.Design.Serialization;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Diagnostics.CodeAnalysis;
    using System.Dynamic;
    using System.Linq.Expressions;
    using System.Net.Http;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Configuration;
    using System.Transactions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Async;
    using System.Web.Mvc.Html;
    using System.Web.Script.Serialization;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Xml.XPath;

    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Archive;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.Translator.Mvc.Core.Controllers;
    using Fenlalio.Translator.Mvc.Core.Controllers.Generated;
    using Fenlalio.Translator.Mvc.Core.Models;    

    /// <summary>
    /// GroupLanguageManagementController class.
    /// </summary>
    public abstract partial class GroupLanguageManagementControllerGenerated: TranslatorManagementControllerBase<GroupLanguageManagementModel>
    {
        /// <summary>
        /// Serves the ResetSearchAjax action.
        /// </summary>
        /// <param name="languageId">The languageId.</param>
        /// <param name="scopeId">The scopeId.</param>
        /// <param name="languageCode">The languageCode.</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(GroupLanguageManagementPerspectiveEnum? perspective, long? languageId, long? scopeId, string languageCode)
        {
            // Every action in this file writes this shared field, so it holds the perspective of
            // whichever action ran last on this controller instance.
            _currentPerspective = perspective;
            // The arguments go into fields instead of being passed along, because
            // ProcessResetSearchAjaxBoundArguments takes no parameters and reads them from here.
            _resetSearchAjaxLanguageId = languageId;
            _resetSearchAjaxScopeId = scopeId;
            _resetSearchAjaxLanguageCode = languageCode;
            // The arguments reach the model only when model storage is on. Otherwise the fields
            // are set but the model keeps its previous LanguageId, ScopeId and LanguageCode.
            // UpdateCurrentContextUrl runs after the copy, so it sees the new model values.
            if (this.ModelStorageEnabled)
            {
                ProcessResetSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            // EmptyResult is the fallback. An Ajax request that fails the credit check or the
            // before meta-action gets this empty response, because only non-Ajax requests are
            // given a view.
            var result = (ActionResult)new EmptyResult();
            // The credit check uses the bare key "GroupLanguageManagement.ResetSearchAjax",
            // without the ScreenCode prefix that is added when the view is credited below.
            if (this.HasCreditsToPerformAction("GroupLanguageManagement.ResetSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // ResetSearchAjaxInternal is reached only when both the credit check and the
                    // before meta-action pass. Its result replaces the EmptyResult fallback.
                    result = ResetSearchAjaxInternal();
                    // The after meta-action runs whether or not the internal action succeeded. It
                    // runs before IsActionSuccesful is checked, so it can still affect that
                    // outcome.
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // The view is credited only on success. The key is ScreenCode plus the
                        // action path, so a ScreenCode of "S1" gives
                        // "S1.GroupLanguageManagement.ResetSearchAjax".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".GroupLanguageManagement.ResetSearchAjax", "GroupLanguageManagement", "Translator");
                    }

                }
                else
                {
                    // A rejected before meta-action adds a message but skips the internal action
                    // and the after meta-action entirely.
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        // InitializeElements runs before View so that the re-rendered page has its
                        // elements set up around the current Model.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits skip both meta-actions. A non-Ajax caller still gets the
                // full view, now carrying the credits message.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }


        /// <summary>
        /// This parameterless overload forwards the Default perspective and null for every other
        /// argument. With model storage on, that clears LanguageId, ScopeId and LanguageCode on the
        /// model.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            return ResetSearchAjax((GroupLanguageManagementPerspectiveEnum?)Fenlalio.Translator.Mvc.Core.Models.GroupLanguageManagementPerspectiveEnum.Default, (long?)null, (long?)null, (string)null);
        }

        /// <summary>
        /// This virtual hook maps the stored arguments onto the model. Nulls are assigned as they
        /// are, so a missing argument erases the model value instead of keeping it.
        /// </summary>
        protected virtual void ProcessResetSearchAjaxBoundArguments()
        {
            this.Model.LanguageId.Value = _resetSearchAjaxLanguageId;
            this.Model.ScopeId.Value = _resetSearchAjaxScopeId;
            this.Model.LanguageCode.Value = _resetSearchAjaxLanguageCode;
        }




        /// <summary>
        /// Serves the SaveSearchAjax action.
        /// </summary>
        /// <param name="languageId">The languageId.</param>
        /// <param name="scopeId">The scopeId.</param>
        /// <param name="languageCode">The languageCode.</param>
        /// <param name="allWords2Search">The allWords2Search.</param>
        /// <param name="pageNumber">The pageNumber.</param>
        /// <param name="startIdx">The startIdx.</param>
        /// <param name="endIdx">The endIdx.</param>
        /// <param name="currentPagingStyle">The currentPagingStyle.</param>
        /// <param name="displayAdvancedParams">The displayAdvancedParams.</param>
        /// <param name="orderParam">The orderParam.</param>
        /// <param name="searchExecuted">The searchExecuted.</param>
        /// <param name="code">The code.</param>
        /// <param name="groupType">The groupType.</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(GroupLanguageManagementPerspectiveEnum? perspective, string popupModelKey, long? languageId, long? scopeId, string languageCode, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SentenceGroupIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string code, SentenceGroupTypeDataContract? groupType)
        {
            // Only this action takes popupModelKey. It is stored here, but
            // ProcessSaveSearchAjaxBoundArguments does not copy it onto the model.
            _currentPerspective = perspective;
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxLanguageId = languageId;
            _saveSearchAjaxScopeId = scopeId;
            _saveSearchAjaxLanguageCode = languageCode;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxCode = code;
            _saveSearchAjaxGroupType = groupType;
            // With model storage on, all thirteen search and paging values are written to the
            // model before the credit check, so they are saved even if the action is then refused.
            if (this.ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            // As in the other actions, an Ajax request that is refused keeps this empty result.
            var result = (ActionResult)new EmptyResult();
            // The credit key here has no ScreenCode prefix, while the view credit recorded after
            // success adds one.
            if (this.HasCreditsToPerformAction("GroupLanguageManagement.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // The internal save runs only after the credit check and the before
                    // meta-action both pass.
                    result = SaveSearchAjaxInternal();
                    // This runs ahead of the success test, so the after meta-action sees every
                    // outcome of the internal call.
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // This key is derived the same way as in ResetSearchAjax. For example,
                        // ScreenCode "S1" gives "S1.GroupLanguageManagement.SaveSearchAjax".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".GroupLanguageManagement.SaveSearchAjax", "GroupLanguageManagement", "Translator");
                    }

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    // Only non-Ajax callers get the view back. Ajax callers receive the
                    // EmptyResult and must pick up the added message some other way.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits bypass both meta-actions and the internal save.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }


        /// <summary>
        /// With model storage on, this no-argument form nulls every search, paging and ordering
        /// value on the model, because each argument it forwards is null.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            return SaveSearchAjax((GroupLanguageManagementPerspectiveEnum?)Fenlalio.Translator.Mvc.Core.Models.GroupLanguageManagementPerspectiveEnum.Default, (string)null, (long?)null, (long?)null, (string)null, (string)null, (int?)null, (long?)null, (long?)null, (int?)null, (bool?)null, (SentenceGroupIndexedSearchOrderParamDataContract?)null, (bool?)null, (string)null, (SentenceGroupTypeDataContract?)null);
        }

        /// <summary>
        /// Values go into the nested SearchCriteria.Value object, so it must already exist on the
        /// model. The assignment order does not matter because each target is distinct.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // popupModelKey is the one stored argument with no matching model assignment here.
            this.Model.LanguageId.Value = _saveSearchAjaxLanguageId;
            this.Model.ScopeId.Value = _saveSearchAjaxScopeId;
            this.Model.LanguageCode.Value = _saveSearchAjaxLanguageCode;
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Code.Value = _saveSearchAjaxCode;
            this.Model.SearchCriteria.Value.GroupType.Value = _saveSearchAjaxGroupType;
        }




        /// <summary>
        /// Serves the QuickSearchAjax action.
        /// </summary>
        /// <param name="languageId">The languageId.</param>
        /// <param name="scopeId">The scopeId.</param>
        /// <param name="languageCode">The languageCode.</param>
        /// <param name="allWords2Search">The allWords2Search.</param>
        /// <param name="displayAdvancedParams">The displayAdvancedParams.</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(GroupLanguageManagementPerspectiveEnum? perspective, long? languageId, long? scopeId, string languageCode, string allWords2Search, bool? displayAdvancedParams)
        {
            // Quick search binds only five values besides the perspective.
            _currentPerspective = perspective;
            _quickSearchAjaxLanguageId = languageId;
            _quickSearchAjaxScopeId = scopeId;
            _quickSearchAjaxLanguageCode = languageCode;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // With model storage on, only LanguageId, ScopeId, LanguageCode, AllWords2Search and
            // DisplayAdvancedParams change. Paging, ordering, code and group type stay as they
            // were on the model.
            if (this.ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            var result = (ActionResult)new EmptyResult();
            // The credit key has no ScreenCode prefix, while the view credit after success
            // includes it.
            if (this.HasCreditsToPerformAction("GroupLanguageManagement.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // QuickSearchAjaxInternal runs only after both gates pass.
                    result = QuickSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // For example, ScreenCode "S1" gives
                        // "S1.GroupLanguageManagement.QuickSearchAjax".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".GroupLanguageManagement.QuickSearchAjax", "GroupLanguageManagement", "Translator");
                    }

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                // This is the non-Ajax fallback, the same as in the other actions.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }


        /// <summary>
        /// This overload forwards nulls, so with model storage on it clears the five bound values,
        /// including the search text.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            return QuickSearchAjax((GroupLanguageManagementPerspectiveEnum?)Fenlalio.Translator.Mvc.Core.Models.GroupLanguageManagementPerspectiveEnum.Default, (long?)null, (long?)null, (string)null, (string)null, (bool?)null);
        }

        /// <summary>
        /// This writes through SearchCriteria.Value for the search text, so that nested object must
        /// already exist on the model.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            this.Model.LanguageId.Value = _quickSearchAjaxLanguageId;
            this.Model.ScopeId.Value = _quickSearchAjaxScopeId;
            this.Model.LanguageCode.Value = _quickSearchAjaxLanguageCode;
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }




        /// <summary>
        /// Serves the AdvancedSearchAjax action.
        /// </summary>
        /// <param name="languageId">The languageId.</param>
        /// <param name="scopeId">The scopeId.</param>
        /// <param name="languageCode">The languageCode.</param>
        /// <param name="allWords2Search">The allWords2Search.</param>
        /// <param name="pageNumber">The pageNumber.</param>
        /// <param name="startIdx">The startIdx.</param>
        /// <param name="endIdx">The endIdx.</param>
        /// <param name="currentPagingStyle">The currentPagingStyle.</param>
        /// <param name="displayAdvancedParams">The displayAdvancedParams.</param>
        /// <param name="orderParam">The orderParam.</param>
        /// <param name="searchExecuted">The searchExecuted.</param>
        /// <param name="code">The code.</param>
        /// <param name="groupType">The groupType.</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(GroupLanguageManagementPerspectiveEnum? perspective, long? languageId, long? scopeId, string languageCode, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SentenceGroupIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string code, SentenceGroupTypeDataContract? groupType)
        {
            // The advanced search binds the same thirteen values as SaveSearchAjax but takes no
            // popupModelKey.
            _currentPerspective = perspective;
            _advancedSearchAjaxLanguageId = languageId;
            _advancedSearchAjaxScopeId = scopeId;
            _advancedSearchAjaxLanguageCode = languageCode;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxCode = code;
            _advancedSearchAjaxGroupType = groupType;
            // The copy happens before the credit check, so the model holds the new criteria even
            // when the search itself is refused.
            if (this.ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            var result = (ActionResult)new EmptyResult();
            // The credit key has no ScreenCode prefix, unlike the view credit recorded after
            // success.
            if (this.HasCreditsToPerformAction("GroupLanguageManagement.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // AdvancedSearchAjaxInternal is called only when the credit check and the
                    // before meta-action both succeed.
                    result = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // For example, ScreenCode "S1" gives
                        // "S1.GroupLanguageManagement.AdvancedSearchAjax".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".GroupLanguageManagement.AdvancedSearchAjax", "GroupLanguageManagement", "Translator");
                    }

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                // Ajax callers that lack credits get the EmptyResult, while other callers get the
                // view.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }


        /// <summary>
        /// This forwards the Default perspective and nulls. With model storage on, that resets
        /// every advanced criterion, paging value and ordering on the model.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            return AdvancedSearchAjax((GroupLanguageManagementPerspectiveEnum?)Fenlalio.Translator.Mvc.Core.Models.GroupLanguageManagementPerspectiveEnum.Default, (long?)null, (long?)null, (string)null, (string)null, (int?)null, (long?)null, (long?)null, (int?)null, (bool?)null, (SentenceGroupIndexedSearchOrderParamDataContract?)null, (bool?)null, (string)null, (SentenceGroupTypeDataContract?)null);
        }

        /// <summary>
        /// The mapping matches ProcessSaveSearchAjaxBoundArguments one for one, with nulls
        /// overwriting existing model values.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            this.Model.LanguageId.Value = _advancedSearchAjaxLanguageId;
            this.Model.ScopeId.Value = _advancedSearchAjaxScopeId;
            this.Model.LanguageCode.Value = _advancedSearchAjaxLanguageCode;
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Code.Value = _advancedSearchAjaxCode;
            this.Model.SearchCriteria.Value.GroupType.Value = _advancedSearchAjaxGroupType;
        }




        /// <summary>
        /// Serves the Folder action.
        /// </summary>
        /// <param name="languageId">The languageId.</param>
        /// <param name="scopeId">The scopeId.</param>
        /// <param name="languageCode">The languageCode.</param>
        /// <param name="folderName">The folderName.</param>
        /// <param name="folderCode">The folderCode.</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(GroupLanguageManagementPerspectiveEnum? perspective, long? languageId, long? scopeId, string languageCode, string folderName, string folderCode)
        {
            // The folder action stores the folder name and code next to the usual language and
            // scope values.
            _currentPerspective = perspective;
            _folderLanguageId = languageId;
            _folderScopeId = scopeId;
            _folderLanguageCode = languageCode;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
            // ProcessFolderBoundArguments is virtual like the other hooks, and it runs only when
            // model storage is on.
            if (this.ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            var result = (ActionResult)new EmptyResult();
            // The credit key has no ScreenCode prefix, while the view credit after success adds
            // one.
            if (this.HasCreditsToPerformAction("GroupLanguageManagement.Folder"))
            {
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                    // FolderInternal runs only after both gates pass. Its result replaces the
                    // EmptyResult fallback.
                    result = FolderInternal();
                    ExecuteAfterActionMetaAction("Folder");
                    if (IsActionSuccesful())
                    {
                        // For example, ScreenCode "S1" gives "S1.GroupLanguageManagement.Folder".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".GroupLanguageManagement.Folder", "GroupLanguageManagement", "Translator");
                    }

                }
                else
                {
                    // A rejected before meta-action skips FolderInternal and the after
                    // meta-action.
                    AddExecuteBeforeActionFailedMessage("Folder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                // Only non-Ajax requests get the view re-rendered after insufficient credits.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }


        /// <summary>
        /// This forwards the Default perspective and nulls for language, scope, language code,
        /// folder name and folder code.
        /// </summary>
        public ActionResult Folder()
        {
            return Folder((GroupLanguageManagementPerspectiveEnum?)Fenlalio.Translator.Mvc.Core.Models.GroupLanguageManagementPerspectiveEnum.Default, (long?)null, (long?)null, (string)null, (string)null, (string)null);
        }
    }
}
#pragma warning restore CS1591
