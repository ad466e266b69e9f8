/*
 * Handles the GET entry points for the Deactivate and Delete bulk actions on horizontal languages,
 * along with the link that reopens Deactivate. Each action first stores its query arguments in
 * action-specific fields. It then builds or initializes the model and copies those arguments into
 * the model's search criteria and paging state. Next it checks credits and runs the before-action
 * step, the internal action and the after-action step, recording credit use only on success. When
 * credits are insufficient or the before-action step fails, a non-Ajax request gets the view with
 * a message, and an Ajax request gets an empty result.
 */
using System;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Linq;
using Fenlalio.Translator.Services.Contracts.Common;
using Fenlalio.Translator.Mvc.Core;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated 
{
    public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementBulkActionModel>
    {
        /// <summary>
        /// Every argument is kept in a _deactivate field because ProcessDeactivateBoundArguments
        /// takes no parameters. That method is also handed to InitializeModel as a callback, and it
        /// applies the stored values only once a model exists.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Deactivate(HorizontalLanguageManagementBulkActionPerspectiveEnum? perspective, HorizontalLanguageManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, Int32? pageNumber, long? startIdx, long? endIdx, Int32? currentPagingStyle, bool? displayAdvancedParams, HorizontalLanguageIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string code, BaseStateDataContract? state)
        {
            _currentPerspective = perspective;
            _deactivateAllWords2Search = allWords2Search;
            _deactivatePageNumber = pageNumber;
            _deactivateStartIdx = startIdx;
            _deactivateEndIdx = endIdx;
            _deactivateCurrentPagingStyle = currentPagingStyle;
            _deactivateDisplayAdvancedParams = displayAdvancedParams;
            _deactivateOrderParam = orderParam;
            _deactivateSearchExecuted = searchExecuted;
            _deactivateName = name;
            _deactivateCode = code;
            _deactivateState = state;
            // With model storage on, any previous model is replaced by a new one built for the
            // Deactivate init action, and the perspective falls back to Deactivate when none was
            // given. The order is fixed: the instanciation hooks wrap construction, then
            // attributes are set, then the bound arguments, then default values, and the context
            // URL is updated last, after the model holds the request state.
            if(this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new HorizontalLanguageManagementBulkActionModel( HorizontalLanguageManagementBulkActionInitActionEnum.Deactivate, _currentPerspective.HasValue? _currentPerspective.Value : HorizontalLanguageManagementBulkActionPerspectiveEnum.Deactivate);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessDeactivateBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // Without model storage, a model is built only when none exists. If Model is already
            // set, neither branch runs, and the stored arguments are not applied to it.
            if(!this.ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = HorizontalLanguageManagementBulkActionPerspectiveEnum.Deactivate;
                }
                // The perspective and init action fields are set before InitializeModel is called,
                // using the same Deactivate defaults as the storage branch. The bound arguments
                // are passed as a callback instead of being applied here.
                _currentInitAction = HorizontalLanguageManagementBulkActionInitActionEnum.Deactivate;
                InitializeModel(true, ProcessDeactivateBoundArguments, null);
                // Only this branch sets CurrentPageName, taking it from the screen's label
                // sentence for the bulk-action entry.
                Model.CurrentPageName = new StringValueWrapper( GetScreenLabelSentenceValue(this.ScreenCode, T_SREntries.HorizontalLanguageManagementBulkActionEntries.HorizontalLanguageBulkAction) );
            }
            
            // An Ajax request keeps this EmptyResult when credits are insufficient or the
            // before-action step fails, because the view below is rendered only for non-Ajax
            // requests.
            ActionResult result = new EmptyResult();
            // The credit check uses the action key without a prefix, while the credit recorded
            // after success is prefixed with ScreenCode.
            if(base.HasCreditsToPerformAction("HorizontalLanguageManagementBulkAction.Deactivate"))
            {
                if(ExecuteBeforeActionMetaAction("Deactivate"))
                {
                    // The after-action step runs whenever DeactivateInternal returns, whether or
                    // not it succeeded. Credits are consumed only when IsActionSuccesful reports
                    // success.
                    result = DeactivateInternal();
                    this.ExecuteAfterActionMetaAction("Deactivate");
                    if(base.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HorizontalLanguageManagementBulkAction.Deactivate", "HorizontalLanguageManagementBulkAction", "Translator");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Deactivate");
                    if(!this.Request.IsAjaxRequest() )
                    {
                        // The elements are initialized before the view is rendered with the
                        // current Model and the message just added.
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result =  View(this.ViewName, Model);
                }
            }
            // The result is DeactivateInternal's result on the main path, the view for a non-Ajax
            // failure, or an empty result otherwise.
            return result;
        }
        
        /// <summary>
        /// Copies every stored argument onto the model, including nulls, so an argument missing
        /// from the request sets the matching value to null. It reads Model.SearchCriteria.Value
        /// without a check, so it must only run after the model and its search criteria exist.
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _deactivateAllWords2Search;
            Model.PageNumber.Value = _deactivatePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _deactivateStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _deactivateEndIdx;
            Model.CurrentPagingStyle.Value = _deactivateCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _deactivateDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _deactivateOrderParam;
            Model.SearchExecuted.Value = _deactivateSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _deactivateName;
            Model.SearchCriteria.Value.Code.Value = _deactivateCode;
            Model.SearchCriteria.Value.State.Value = _deactivateState;
        }

        /// <summary>
        /// Builds a relative link back to this action from the model's current state. Perspective
        /// is always written first, after '?'. Every other parameter is added only when its node
        /// has a value, and the search-criteria ones also require SearchCriteria itself to have a
        /// value.
        /// </summary>
        protected virtual String GetDeactivateHyperLink()
        {
            var hyperLink = new StringBuilder();
            hyperLink.Append("Core/HorizontalLanguageManagementBulkAction/Deactivate");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // isFirst starts false and stays false, so every later parameter is joined with '&'
            // after the '?' already written with Perspective.
            bool isFirst = false;
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                hyperLink.Append((isFirst ? '?' : '&'));
                // Only the text fields go through Uri.EscapeDataString, with null turned into an
                // empty string. For example, an AllWords2Search of "red car" is appended as
                // &AllWords2Search=red%20car.
                hyperLink.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Model.SearchCriteria.Value.AllWords2Search.Value ?? string.Empty));
                isFirst = false;
            }
            if (Model.PageNumber.HasValue)
            {
                hyperLink.Append((isFirst ? '?' : '&'));
                // PageNumber and the other non-text parameters pass the node itself to
                // AppendFormat, so the text written is whatever the node's ToString produces, and
                // it is not escaped.
                hyperLink.AppendFormat("PageNumber={0}", Model.PageNumber);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                hyperLink.Append((isFirst ? '?' : '&'));
                hyperLink.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                hyperLink.Append((isFirst ? '?' : '&'));
                hyperLink.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                isFirst = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                hyperLink.Append((isFirst ? '?' : '&'));
                hyperLink.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                isFirst = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                hyperLink.Append((isFirst ? '?' : '&'));
                hyperLink.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                hyperLink.Append((isFirst ? '?' : '&'));
                hyperLink.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                isFirst = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                hyperLink.Append((isFirst ? '?' : '&'));
                hyperLink.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                hyperLink.Append((isFirst ? '?' : '&'));
                hyperLink.AppendFormat("Name={0}", Uri.EscapeDataString(Model.SearchCriteria.Value.Name.Value ?? string.Empty));
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Code.HasValue)
            {
                hyperLink.Append((isFirst ? '?' : '&'));
                hyperLink.AppendFormat("Code={0}", Uri.EscapeDataString(Model.SearchCriteria.Value.Code.Value ?? string.Empty));
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
            {
                hyperLink.Append((isFirst ? '?' : '&'));
                hyperLink.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
                isFirst = false;
            }
            return hyperLink.ToString();
        }
        
        /// <summary>
        /// Mirrors Deactivate step for step, with Delete as the init action and default
        /// perspective, its own _delete fields, DeleteInternal and the Delete credit keys. A change
        /// to one action's flow normally needs the same change in the other.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Delete(HorizontalLanguageManagementBulkActionPerspectiveEnum? perspective, HorizontalLanguageManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, Int32? pageNumber, long? startIdx, long? endIdx, Int32? currentPagingStyle, bool? displayAdvancedParams, HorizontalLanguageIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string code, BaseStateDataContract? state)
        {
            _currentPerspective = perspective;
            _deleteAllWords2Search = allWords2Search;
            _deletePageNumber = pageNumber;
            _deleteStartIdx = startIdx;
            _deleteEndIdx = endIdx;
            _deleteCurrentPagingStyle = currentPagingStyle;
            _deleteDisplayAdvancedParams = displayAdvancedParams;
            _deleteOrderParam = orderParam;
            _deleteSearchExecuted = searchExecuted;
            _deleteName = name;
            _deleteCode = code;
            _deleteState = state;
            if(this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // As in Deactivate, storage mode always discards the previous model and applies
                // the bound arguments before the default values.
                Model = new HorizontalLanguageManagementBulkActionModel( HorizontalLanguageManagementBulkActionInitActionEnum.Delete, _currentPerspective.HasValue? _currentPerspective.Value : HorizontalLanguageManagementBulkActionPerspectiveEnum.Delete);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessDeleteBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            if(!this.ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = HorizontalLanguageManagementBulkActionPerspectiveEnum.Delete;
                }
                _currentInitAction = HorizontalLanguageManagementBulkActionInitActionEnum.Delete;
                InitializeModel(true, ProcessDeleteBoundArguments, null);
                Model.CurrentPageName = new StringValueWrapper( GetScreenLabelSentenceValue(this.ScreenCode, T_SREntries.HorizontalLanguageManagementBulkActionEntries.HorizontalLanguageBulkAction) );
            }
            
            // An Ajax request keeps this empty result when credits are insufficient or the
            // before-action step fails.
            ActionResult result = new EmptyResult();
            if(base.HasCreditsToPerformAction("HorizontalLanguageManagementBulkAction.Delete"))
            {
                if(ExecuteBeforeActionMetaAction("Delete"))
                {
                    result = DeleteInternal();
                    this.ExecuteAfterActionMetaAction("Delete");
                    if(base.IsActionSuccesful())
                    {
                        // Credit use is recorded only after DeleteInternal and the after-action
                        // step, and only when the action reports success.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HorizontalLanguageManagementBulkAction.Delete", "HorizontalLanguageManagementBulkAction", "Translator");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Delete");
                    if(!this.Request.IsAjaxRequest() )
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result =  View(this.ViewName, Model);
                }
            }
            return result;
        }
    }
}
