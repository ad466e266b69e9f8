/*
 * Runs two controller actions for the horizontal-language bulk-action screen. Activate answers a
 * GET whose query values (search text, paging, ordering, name, code, state) become the screen's
 * search state, and GetActivateHyperLink rebuilds that URL from the model. PrintPDF applies posted
 * form data to the model before acting. Both actions follow the same sequence: make sure a model
 * exists, check credits, run the before-action meta action, call an overridable Internal method,
 * run the after-action meta action, and record credit use only if the action succeeded.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System;
    using System.Text;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    
    public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementBulkActionModel>
    {

        #region Fields Declaration
        #endregion
        
        /// <summary>
        /// Gives the model an empty search-criteria object and three empty node collections. This
        /// must run before ProcessActivateBoundArguments, which writes straight into
        /// SearchCriteria.Value and would hit a null reference without it.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new HorizontalLanguageIndexedSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
            Model.HorizontalLanguagesSelected.Value = new NodeBase<Int64ValueNode>();
            Model.HorizontalLanguagesSelected.Value.InitializeChildNodes();
        }
        
        /// <summary>
        /// If model storage is off and no model exists, a fresh model is built without the Activate
        /// arguments. The posted form values are then applied before the credit and meta-action
        /// checks.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false);
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            // When credits are missing or the before-action check fails, a message is added. A
            // non-AJAX request re-renders the screen, while an AJAX request gets the empty result.
            if(HasCreditsToPerformAction("HorizontalLanguageManagementBulkAction.PrintPDF"))
            {
                if(ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    actionResult = PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");
                    // Credit use is recorded only when the action succeeded, so a failed print is
                    // not charged.
                    if(IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HorizontalLanguageManagementBulkAction.PrintPDF", "HorizontalLanguageManagementBulkAction", "Translator");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// The default implementation only re-renders the current view. An override supplies the
        /// actual output and keeps the credit and meta-action handling in PrintPDF.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Builds the model from the init action and perspective held in the controller. Activate
        /// assigns both of these before it calls InitializeModel.
        /// </summary>
        protected override HorizontalLanguageManagementBulkActionModel CreateModel()
        {
            return new HorizontalLanguageManagementBulkActionModel(_currentInitAction, _currentPerspective);
        }
        
        /// <summary>
        /// Every argument is optional. A missing value reaches the model as null, so a bare URL
        /// opens the screen with an empty search.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Activate(Nullable<HorizontalLanguageManagementBulkActionPerspectiveEnum> perspective, Nullable<HorizontalLanguageManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<HorizontalLanguageIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string code, Nullable<BaseStateDataContract> state)
        {
            // The arguments are kept in fields rather than written to the model here, because the
            // model may not exist yet. ProcessActivateBoundArguments copies them in once a model
            // has been created.
            _currentPerspective = perspective;
            _activateAllWords2Search = allWords2Search;
            

            _activatePageNumber = pageNumber;
            

            _activateStartIdx = startIdx;
            

            _activateEndIdx = endIdx;
            

            _activateCurrentPagingStyle = currentPagingStyle;
            

            _activateDisplayAdvancedParams = displayAdvancedParams;
            

            _activateOrderParam = orderParam;
            

            _activateSearchExecuted = searchExecuted;
            

            _activateName = name;
            

            _activateCode = code;
            

            _activateState = state;
            
            // With model storage on, any existing model is replaced on each Activate, so the URL
            // arguments always win over stored state. The order matters: the attributes are
            // created, then the arguments are bound, then defaults are set.
            if(ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new HorizontalLanguageManagementBulkActionModel(HorizontalLanguageManagementBulkActionInitActionEnum.Activate, (HorizontalLanguageManagementBulkActionPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : (int)1));
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessActivateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            
            // With model storage off, a model is built only when none exists. A missing
            // perspective falls back to the Activate perspective, and the bound-argument step is
            // passed to InitializeModel as a callback.
            if(!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = HorizontalLanguageManagementBulkActionPerspectiveEnum.Activate;
                }
                
                _currentInitAction = HorizontalLanguageManagementBulkActionInitActionEnum.Activate;
                InitializeModel(true, ProcessActivateBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "HorizontalLanguage Bulk Action"));
            }
            
            ActionResult actionResult = new EmptyResult();
            // Follows the same credit, meta-action and message flow as PrintPDF, with
            // ActivateInternal producing the result.
            if(HasCreditsToPerformAction("HorizontalLanguageManagementBulkAction.Activate"))
            {
                if(ExecuteBeforeActionMetaAction("Activate"))
                {
                    actionResult = ActivateInternal();
                    ExecuteAfterActionMetaAction("Activate");
                    if(IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HorizontalLanguageManagementBulkAction.Activate", "HorizontalLanguageManagementBulkAction", "Translator");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Activate");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Copies each stored Activate argument onto the model, whether or not it is null. It
        /// relies on SearchCriteria.Value already existing, which InitializeModelAttributes
        /// guarantees.
        /// </summary>
        protected virtual void ProcessActivateBoundArguments()
        {
            
            
            Model.SearchCriteria.Value.AllWords2Search.Value = _activateAllWords2Search;
            
            
            Model.PageNumber.Value = _activatePageNumber;
            
            
            Model.SearchCriteria.Value.StartIdx.Value = _activateStartIdx;
            
            
            Model.SearchCriteria.Value.EndIdx.Value = _activateEndIdx;
            
            
            Model.CurrentPagingStyle.Value = _activateCurrentPagingStyle;
            
            
            Model.DisplayAdvancedParams.Value = _activateDisplayAdvancedParams;
            
            
            Model.SearchCriteria.Value.OrderParam.Value = _activateOrderParam;
            
            
            Model.SearchExecuted.Value = _activateSearchExecuted;
            
            
            Model.SearchCriteria.Value.Name.Value = _activateName;
            
            
            Model.SearchCriteria.Value.Code.Value = _activateCode;
            
            
            Model.SearchCriteria.Value.State.Value = _activateState;
        }
        
        /// <summary>
        /// Rebuilds the Activate URL from the current model, so the search, paging and ordering
        /// state can be reopened. The search texts are URL-encoded; the other values are written
        /// with their default string form.
        /// </summary>
        protected virtual string GetActivateHyperLink()
        {
            StringBuilder actionUrlBuilder = new StringBuilder();
            actionUrlBuilder.Append("Core/HorizontalLanguageManagementBulkAction/Activate");
            // The perspective is always written first with the '?' separator, so every optional
            // parameter after it is joined with '&'.
            actionUrlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            
            bool isFirstParam = false;
            // A parameter is written only when its value node has a value. When SearchCriteria has
            // no value, the search-criteria parameters are skipped rather than dereferenced.
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                actionUrlBuilder.Append(isFirstParam ? '?' : '&');
                // A null text becomes an empty string before escaping, which gives
                // "AllWords2Search=". A text such as "a b" is escaped to "a%20b".
                actionUrlBuilder.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Model.SearchCriteria.Value.AllWords2Search.Value ?? string.Empty));
                isFirstParam = false;
            }
            
            if(Model.PageNumber.HasValue)
            {
                actionUrlBuilder.Append(isFirstParam ? '?' : '&');
                // Formats the PageNumber wrapper itself rather than its Value. The text in the URL
                // is therefore whatever that wrapper's string form produces.
                actionUrlBuilder.AppendFormat("PageNumber={0}", Model.PageNumber);
                isFirstParam = false;
            }
            
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                actionUrlBuilder.Append(isFirstParam ? '?' : '&');
                actionUrlBuilder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                isFirstParam = false;
            }
            
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                actionUrlBuilder.Append(isFirstParam ? '?' : '&');
                actionUrlBuilder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                isFirstParam = false;
            }
            
            if(Model.CurrentPagingStyle.HasValue)
            {
                actionUrlBuilder.Append(isFirstParam ? '?' : '&');
                actionUrlBuilder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                isFirstParam = false;
            }
            
            if(Model.DisplayAdvancedParams.HasValue)
            {
                actionUrlBuilder.Append(isFirstParam ? '?' : '&');
                actionUrlBuilder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                isFirstParam = false;
            }
            
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                actionUrlBuilder.Append(isFirstParam ? '?' : '&');
                actionUrlBuilder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                isFirstParam = false;
            }
            
            if(Model.SearchExecuted.HasValue)
            {
                actionUrlBuilder.Append(isFirstParam ? '?' : '&');
                actionUrlBuilder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                isFirstParam = false;
            }
            
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                actionUrlBuilder.Append(isFirstParam ? '?' : '&');
                // Name and Code are escaped in the same way as the search text, so characters such
                // as '&' or '=' in them cannot split the query string.
                actionUrlBuilder.AppendFormat("Name={0}", Uri.EscapeDataString(Model.SearchCriteria.Value.Name.Value ?? string.Empty));
                isFirstParam = false;
            }
            
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Code.HasValue)
            {
                actionUrlBuilder.Append(isFirstParam ? '?' : '&');
                actionUrlBuilder.AppendFormat("Code={0}", Uri.EscapeDataString(Model.SearchCriteria.Value.Code.Value ?? string.Empty));
                isFirstParam = false;
            }
            
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
            {
                actionUrlBuilder.Append(isFirstParam ? '?' : '&');
                // State is written through its wrapper's string form without escaping, like the
                // other non-text values.
                actionUrlBuilder.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
                isFirstParam = false;
            }
            
            return actionUrlBuilder.ToString();
        }
        
        /// <summary>
        /// This public virtual method has an empty body here and is not called from this class. A
        /// derived class can override it to copy main-form data into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        /// <summary>
        /// PrintPDF calls this method after applying the form values, but its body here does
        /// nothing.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
    }
}
