using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated {
    public abstract partial class ApplicationProfileManagementControllerGenerated: AlneDexMVCManagementControllerBase<ApplicationProfileManagementModel>
    {


        #region ChangePagingStyle
         
        
        /// <summary>
        /// This method is the action method for the 'ChangePagingStyle' action.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            // This forwards to the full overload with the Default perspective and all criteria
            // null. With model storage enabled, that wipes the stored search state.
            return ChangePagingStyle(ApplicationProfileManagementPerspectiveEnum.Default, null, default(int?), default(long?), default(long?), default(int?), default(bool?), default(ApplicationUserProfileSearchOrderParamDataContract?), default(bool?), null, null, null, null);
        }
        
        
        // method used to process the arguments that were bound to variables.
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // Binding goes through SearchCriteria.Value, so SearchCriteria must already hold an
            // instance when this runs.
            Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            Model.PageNumber.Value = _changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
            Model.SearchCriteria.Value.UserOwnerCode.Value = _changePagingStyleUserOwnerCode;
            Model.SearchCriteria.Value.BUOwnerCode.Value = _changePagingStyleBUOwnerCode;
            Model.SearchCriteria.Value.MainApplicationProfileName.Value = _changePagingStyleMainApplicationProfileName;
        }
        #endregion
        
        #region ResultListGoToPage
        
        /// <summary>
        /// This method is the action method for the 'ResultListGoToPage' action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(ApplicationProfileManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ApplicationUserProfileSearchOrderParamDataContract? orderParam, bool? searchExecuted, string description, string userOwnerCode, string bUOwnerCode, string mainApplicationProfileName)
        {
            
            // Set the arguments that were bound to class variables.
            _currentPerspective = perspective;
            // The fields are set before the credit check, so they hold this request's values even
            // when the action is refused.
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageDescription = description;
            _resultListGoToPageUserOwnerCode = userOwnerCode;
            _resultListGoToPageBUOwnerCode = bUOwnerCode;
            _resultListGoToPageMainApplicationProfileName = mainApplicationProfileName;

            // Bound values reach the model only when model storage is enabled. Otherwise they stay
            // in the fields and the model keeps its previous state.
            if (ModelStorageEnabled)
            {
                // Copy the bound parameters to the object variables.
                ProcessResultListGoToPageBoundArguments();
                
                // Update the current web page context.
                UpdateCurrentContextUrl();
            }

            // The result object.
            var result = (ActionResult)new EmptyResult();

            // Check if function can be executed considering the credits.
            if(HasCreditsToPerformAction("ApplicationProfileManagement.ResultListGoToPage"))
            {

                // When the before-action hook returns false, the internal action never runs, the
                // after-action hook is skipped and no credit usage is recorded. Only the failure
                // message and, for non-AJAX requests, the full view are produced.
                if(ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    // The service method.
                    result = ResultListGoToPageInternal();
                    
                    // The after-action hook runs whenever the internal action ran, before the
                    // success check. It runs even when the action was not successful, so it must
                    // not assume success.
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                
                    // Register the usage of the action in the credits framework.
                    if (IsActionSuccesful())
                    {
                        // The key recorded here is prefixed with ScreenCode, while the credit
                        // check above uses the key without it. Keep both strings in step when
                        // renaming the action.
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ApplicationProfileManagement.ResultListGoToPage", "ApplicationProfileManagement", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    
                    // AJAX callers get an EmptyResult and only see the failure through the added
                    // message. Plain requests get the whole page re-rendered.
                    if (!Request.IsAjaxRequest())
                    {
                        // Initialize the page elements.
                        InitializeElements();

                        // InitializeElements must run before View so the rendered page has its
                        // elements populated.
                        result = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                // Check if this is a request that is not done through javascript. This is not the standard functioning, but nevertheless will be supported for now.
                AddCreditsInsufficientMessage();

                // With too few credits nothing is executed or recorded. Non-AJAX requests still
                // get the full page so the message can be shown.
                if (!Request.IsAjaxRequest())
                {
                    // Initialize the page elements.
                    InitializeElements();

                    result = View(ViewName, Model);
                }
            }
            
            // Stays EmptyResult when an AJAX request fails the credit check or the before-action
            // hook.
            return result;
        }

        /// <summary>
        /// The parameterless overload uses the Default perspective and null for every filter. With
        /// model storage enabled, this clears all stored search criteria and paging values.
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
            // The arguments must stay in the same order as the parameter list of the full
            // overload, because the defaults are positional.
            return ResultListGoToPage(ApplicationProfileManagementPerspectiveEnum.Default, null, default(int?), default(long?), default(long?), default(int?), default(bool?), default(ApplicationUserProfileSearchOrderParamDataContract?), default(bool?), null, null, null, null);
        }
        
        // method used to process the arguments that were bound to variables.
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Every property is assigned unconditionally. A missing request value (null) clears
            // the stored criterion rather than keeping the earlier one.
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            // StartIdx and EndIdx are taken as sent. Nothing here checks that StartIdx is not
            // greater than EndIdx.
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
            Model.SearchCriteria.Value.UserOwnerCode.Value = _resultListGoToPageUserOwnerCode;
            Model.SearchCriteria.Value.BUOwnerCode.Value = _resultListGoToPageBUOwnerCode;
            Model.SearchCriteria.Value.MainApplicationProfileName.Value = _resultListGoToPageMainApplicationProfileName;
        }
        #endregion
        
        #region ResetSearchAjax
         
        
        /// <summary>
        /// This method is the action method for the 'ResetSearchAjax' action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(ApplicationProfileManagementPerspectiveEnum? perspective)
        {
            
            // Set the arguments that were bound to class variables.
            _currentPerspective = perspective;

            // The result object.
            var result = (ActionResult)new EmptyResult();

            // Check if function can be executed considering the credits.
            if(HasCreditsToPerformAction("ApplicationProfileManagement.ResetSearchAjax"))
            {

                // Reset binds no search values to the model. Only the perspective is taken from
                // the request, so any reset of the criteria happens inside the internal action.
                if(ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // The service method.
                    result = ResetSearchAjaxInternal();
                    
                    // This runs after ResetSearchAjaxInternal regardless of its outcome, and
                    // before the success check.
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                
                    // Register the usage of the action in the credits framework.
                    if (IsActionSuccesful())
                    {
                        // Credit usage is recorded only when IsActionSuccesful reports success
                        // after both hooks have run.
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ApplicationProfileManagement.ResetSearchAjax", "ApplicationProfileManagement", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    
                    // For AJAX calls the failure is reported only through the added message, with
                    // an empty response body.
                    if (!Request.IsAjaxRequest())
                    {
                        // Initialize the page elements.
                        InitializeElements();

                        result = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                // Check if this is a request that is not done through javascript. This is not the standard functioning, but nevertheless will be supported for now.
                AddCreditsInsufficientMessage();

                // The same insufficient-credit handling applies: AJAX requests return an empty
                // result.
                if (!Request.IsAjaxRequest())
                {
                    // Initialize the page elements.
                    InitializeElements();

                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        /// <summary>
        /// The Default perspective is used when the request carries none.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            return ResetSearchAjax(ApplicationProfileManagementPerspectiveEnum.Default);
        }
        #endregion
        
        #region SaveSearchAjax
         
        
        /// <summary>
        /// This method is the action method for the 'SaveSearchAjax' action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(ApplicationProfileManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ApplicationUserProfileSearchOrderParamDataContract? orderParam, bool? searchExecuted, string description, string userOwnerCode, string bUOwnerCode, string mainApplicationProfileName)
        {
            
            // Set the arguments that were bound to class variables.
            _currentPerspective = perspective;
            // The popup model key is kept in its field but is not copied into the model by
            // ProcessSaveSearchAjaxBoundArguments.
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxDescription = description;
            _saveSearchAjaxUserOwnerCode = userOwnerCode;
            _saveSearchAjaxBUOwnerCode = bUOwnerCode;
            _saveSearchAjaxMainApplicationProfileName = mainApplicationProfileName;

            // The model is updated before the save runs, so the saved search reflects this
            // request's values when storage is enabled.
            if (ModelStorageEnabled)
            {
                // Copy the bound parameters to the object variables.
                ProcessSaveSearchAjaxBoundArguments();
                
                // Update the current web page context.
                UpdateCurrentContextUrl();
            }

            // The result object.
            var result = (ActionResult)new EmptyResult();

            // Check if function can be executed considering the credits.
            if(HasCreditsToPerformAction("ApplicationProfileManagement.SaveSearchAjax"))
            {

                // A refused before-action hook means nothing is saved and no credit is charged.
                if(ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // The service method.
                    result = SaveSearchAjaxInternal();
                    
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                
                    // Register the usage of the action in the credits framework.
                    if (IsActionSuccesful())
                    {
                        // Recorded only after a successful save, under the ScreenCode-prefixed
                        // key.
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ApplicationProfileManagement.SaveSearchAjax", "ApplicationProfileManagement", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        // Initialize the page elements.
                        InitializeElements();

                        result = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                // Check if this is a request that is not done through javascript. This is not the standard functioning, but nevertheless will be supported for now.
                AddCreditsInsufficientMessage();

                // The save is not attempted without credits. Non-AJAX requests get the page with
                // the message.
                if (!Request.IsAjaxRequest())
                {
                    // Initialize the page elements.
                    InitializeElements();

                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        public ActionResult SaveSearchAjax()
        {
            // The arguments are positional. The second null is the popup model key, and the rest
            // mirror the full overload's criteria order.
            return SaveSearchAjax(ApplicationProfileManagementPerspectiveEnum.Default, null, null, default(int?), default(long?), default(long?), default(int?), default(bool?), default(ApplicationUserProfileSearchOrderParamDataContract?), default(bool?), null, null, null, null);
        }
        
        // method used to process the arguments that were bound to variables.
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // A null criterion sent with the save clears that criterion in the model before
            // saving.
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
            Model.SearchCriteria.Value.UserOwnerCode.Value = _saveSearchAjaxUserOwnerCode;
            Model.SearchCriteria.Value.BUOwnerCode.Value = _saveSearchAjaxBUOwnerCode;
            Model.SearchCriteria.Value.MainApplicationProfileName.Value = _saveSearchAjaxMainApplicationProfileName;
        }
        #endregion
        
        #region QuickSearchAjax
        
        /// <summary>
        /// This method is the action method for the 'QuickSearchAjax' action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(ApplicationProfileManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            
            // Set the arguments that were bound to class variables.
            _currentPerspective = perspective;
            // Quick search binds only the free-text words and the advanced-parameters flag. The
            // other criteria, paging and order keep whatever the model already holds.
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            // Without model storage, the quick search text never reaches the model through this
            // path.
            if (ModelStorageEnabled)
            {
                // Copy the bound parameters to the object variables.
                ProcessQuickSearchAjaxBoundArguments();
                
                // Update the current web page context.
                UpdateCurrentContextUrl();
            }

            // The result object.
            var result = (ActionResult)new EmptyResult();

            // Check if function can be executed considering the credits.
            if(HasCreditsToPerformAction("ApplicationProfileManagement.QuickSearchAjax"))
            {

                // QuickSearchAjaxInternal runs only if the credit check and the before-action hook
                // both pass.
                if(ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // The service method.
                    result = QuickSearchAjaxInternal();
                    
                    // The after-action hook runs even when the quick search reports failure.
                    ExecuteAfterActionMetaAction("QuickSearchAjax");
                
                    // Register the usage of the action in the credits framework.
                    if (IsActionSuccesful())
                    {
                        // Usage is recorded under ScreenCode plus the action key, only on success.
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ApplicationProfileManagement.QuickSearchAjax", "ApplicationProfileManagement", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    
                    // Only non-AJAX requests get the page rebuilt; AJAX callers receive an empty
                    // result.
                    if (!Request.IsAjaxRequest())
                    {
                        // Initialize the page elements.
                        InitializeElements();

                        result = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                // Check if this is a request that is not done through javascript. This is not the standard functioning, but nevertheless will be supported for now.
                AddCreditsInsufficientMessage();

                // Quick search is skipped without credits. Plain requests receive the re-rendered
                // page.
                if (!Request.IsAjaxRequest())
                {
                    // Initialize the page elements.
                    InitializeElements();

                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        #endregion
        
    }
}
