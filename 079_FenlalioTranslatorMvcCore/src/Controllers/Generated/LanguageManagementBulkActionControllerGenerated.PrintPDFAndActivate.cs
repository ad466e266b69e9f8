/*
 * Handles three actions of the language bulk-action controller: Activate and Deactivate, which
 * open the screen from query-string search and paging arguments, and PrintPDF, which works on the
 * posted form. Activate and Deactivate first store their arguments in per-action fields. They then
 * either rebuild the model (when model storage is enabled) or create it through
 * base.InitializeModel with a callback that copies those fields into the model. PrintPDF instead
 * reuses the current model and applies posted form values to it. All three then follow the same
 * order: a credit check, a before-action meta action, the overridable internal action, an
 * after-action meta action, and a credit charge only when the action reports success.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Mvc.Core.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    
    /// <summary>
    /// This class is serving as a base class for the LanguageManagementBulkActionController.
    /// </summary>
    /// <remarks>
    /// Base class structure is tightly tied to model to which is connected by type paremeter.
    /// </remarks>
    public abstract partial class LanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.LanguageManagementBulkActionModel>
    {
        /// <summary>
        /// PrintPDF does not rebuild the model from query arguments; it applies frmData to the
        /// model already held. The result starts as an EmptyResult, so an Ajax request that fails
        /// the credit or before-action check gets an empty response with the message queued, while
        /// a normal request gets the full view again.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // Without model storage the model may not exist yet on this request, and
            // InitializeModel(false) creates it so UpdateValueNodes has a target; with storage
            // enabled the existing model is used as is.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                this.InitializeModel(false);
            }
            // Posted values enter the model before the credit and meta-action checks, so even a
            // refused request re-renders the view with the user's input rather than the earlier
            // values.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            // The check uses the key without the screen prefix, while the charge below adds it:
            // with a ScreenCode of "S", the check asks about
            // "LanguageManagementBulkAction.PrintPDF" and the charge records
            // "S.LanguageManagementBulkAction.PrintPDF".
            if (this.HasCreditsToPerformAction("LanguageManagementBulkAction.PrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    result = this.PrintPDFInternal(frmData);
                    // The after-action meta action runs right after the internal action and before
                    // IsActionSuccesful is asked, so credits are charged only once both have run.
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".LanguageManagementBulkAction.PrintPDF"), "LanguageManagementBulkAction", "Translator");
                    }
                }
                else
                {
                    // When the before-action hook refuses, PrintPDFInternal never runs; for a
                    // normal request the elements are initialized so the view can show the current
                    // model together with the queued message.
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The default PDF action only re-renders the current view; an override supplies the real
        /// output, and PrintPDF returns whatever result it gives unchanged.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Fills data from mainform to model. By overriding this method you can listen to filling data to the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// PrintPDF calls this right after applying the form values; its body is empty, so the form
        /// data is the only change made to the model at that point.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// Builds the model from _currentInitAction and _currentPerspective, which Activate and
        /// Deactivate assign just before base.InitializeModel; if neither ran first, these fields
        /// hold whatever was last assigned.
        /// </summary>
        protected override LanguageManagementBulkActionModel CreateModel()
        {
            return new LanguageManagementBulkActionModel(_currentInitAction, _currentPerspective);
        }

        /// <summary>
        /// Every argument is nullable, so any subset may be missing from the query string, and a
        /// missing one becomes null in the model. GetActivateHyperLink writes links to this action
        /// using the same parameter names.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult Activate(LanguageManagementBulkActionPerspectiveEnum? perspective, LanguageManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchOrderParamDataContract? orderParam, System.Nullable<bool> searchExecuted, string name, string code, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            #region Creation of bound properties
            // The arguments go into fields rather than straight into the model because
            // ProcessActivateBoundArguments reads the fields. In the no-storage branch it runs as
            // a callback inside base.InitializeModel, after the model exists.
            this._currentPerspective = perspective;
            this._activateAllWords2Search = allWords2Search;
            this._activatePageNumber = pageNumber;
            this._activateStartIdx = startIdx;
            this._activateEndIdx = endIdx;
            this._activateCurrentPagingStyle = currentPagingStyle;
            this._activateDisplayAdvancedParams = displayAdvancedParams;
            this._activateOrderParam = orderParam;
            this._activateSearchExecuted = searchExecuted;
            this._activateName = name;
            this._activateCode = code;
            this._activateState = state;
            #endregion
            // With model storage enabled a fresh model is built on every Activate, always with the
            // Activate init action and perspective even if another perspective was passed. The
            // query arguments are copied in before SetModelDefaultValues runs and the context URL
            // is updated.
            if ((this.ModelStorageEnabled == true))
            {
                this.BeforeModelInstanciation();
                this.Model = new LanguageManagementBulkActionModel(LanguageManagementBulkActionInitActionEnum.Activate, LanguageManagementBulkActionPerspectiveEnum.Activate);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                ProcessActivateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // Without storage the model is created only when none exists; if one is already
            // present, the query arguments are not copied into it. A missing perspective falls
            // back to Activate, while the init action is always set to Activate.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                if ((this._currentPerspective.HasValue == false))
                {
                    this._currentPerspective = LanguageManagementBulkActionPerspectiveEnum.Activate;
                }
                this._currentInitAction = LanguageManagementBulkActionInitActionEnum.Activate;
                // Passing ProcessActivateBoundArguments lets the base class apply the stored query
                // arguments during model creation, rather than after InitializeModel returns.
                base.InitializeModel(true, new System.Action(this.ProcessActivateBoundArguments));
                // The page name is a screen label looked up by ScreenCode; it is set only in this
                // branch, not in the model-storage branch above.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Language Bulk Action"));
            }
            ActionResult result = new EmptyResult();
            // Same gate order as PrintPDF: the credit check uses the unprefixed Activate key, and
            // the ScreenCode-prefixed key is charged only after success.
            if (this.HasCreditsToPerformAction("LanguageManagementBulkAction.Activate"))
            {
                if (this.ExecuteBeforeActionMetaAction("Activate"))
                {
                    // ActivateInternal is the overridable body of the action; its result is
                    // returned only when the before-action meta action allowed it to run.
                    result = this.ActivateInternal();
                    this.ExecuteAfterActionMetaAction("Activate");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".LanguageManagementBulkAction.Activate"), "LanguageManagementBulkAction", "Translator");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Activate");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Copies every stored Activate argument into the model, nulls included, so an argument
        /// missing from the query string clears the matching model value rather than keeping an
        /// older one. Search text, indexes, order, name, code and state go into
        /// SearchCriteria.Value, which is read without a HasValue check and so must already be set;
        /// paging and display flags go on the model itself.
        /// </summary>
        protected virtual void ProcessActivateBoundArguments()
        {
            #region Setting bound properties
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._activateAllWords2Search;
            this.Model.PageNumber.Value = this._activatePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._activateStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._activateEndIdx;
            this.Model.CurrentPagingStyle.Value = this._activateCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._activateDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._activateOrderParam;
            this.Model.SearchExecuted.Value = this._activateSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._activateName;
            this.Model.SearchCriteria.Value.Code.Value = this._activateCode;
            this.Model.SearchCriteria.Value.State.Value = this._activateState;
            #endregion
        }

        /// <summary>
        /// Builds the relative link that reopens the Activate screen with the current filters and
        /// paging. Perspective is always written first with "?", so every later parameter starts
        /// with "&amp;". Each value is written only when it has a value; for SearchCriteria fields
        /// the criteria object must have a value too. Text values are URL-encoded, so a Name such
        /// as "a&amp;b" stays one parameter.
        /// </summary>
        protected virtual string GetActivateHyperLink()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            // The path is relative with no leading slash, so the caller decides what it is
            // resolved against.
            stringBuilder.Append("Core/LanguageManagementBulkAction/Activate");
            // The perspective comes from the model, not from the stored argument, so the link
            // reproduces the screen as it is currently shown.
            stringBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            bool addAsQuestionMark = false;
            // Each SearchCriteria field is checked only after SearchCriteria.HasValue, and the &&
            // stops .Value from being read when there are no criteria; such a model yields a link
            // with only Perspective and the values that sit directly on the model.
            if (((this.Model.SearchCriteria.HasValue == true) 
                        && (this.Model.SearchCriteria.Value.AllWords2Search.HasValue == true)))
            {
                if (addAsQuestionMark)
                {
                    stringBuilder.Append('?');
                }
                else
                {
                    stringBuilder.Append('&');
                }
                // The search text is URL-encoded. With AllWords2Search "de" and PageNumber 2, the
                // link ends "?Perspective=Activate&AllWords2Search=de&PageNumber=2".
                stringBuilder.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.AllWords2Search.Value ?? string.Empty));
                addAsQuestionMark = false;
            }
            if ((this.Model.PageNumber.HasValue == true))
            {
                if (addAsQuestionMark)
                {
                    stringBuilder.Append('?');
                }
                else
                {
                    stringBuilder.Append('&');
                }
                // Numbers, flags and enum-like values are passed through the format string without
                // escaping; only AllWords2Search, Name and Code go through Uri.EscapeDataString.
                stringBuilder.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                addAsQuestionMark = false;
            }
            if (((this.Model.SearchCriteria.HasValue == true) 
                        && (this.Model.SearchCriteria.Value.StartIdx.HasValue == true)))
            {
                if (addAsQuestionMark)
                {
                    stringBuilder.Append('?');
                }
                else
                {
                    stringBuilder.Append('&');
                }
                stringBuilder.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                addAsQuestionMark = false;
            }
            if (((this.Model.SearchCriteria.HasValue == true) 
                        && (this.Model.SearchCriteria.Value.EndIdx.HasValue == true)))
            {
                if (addAsQuestionMark)
                {
                    stringBuilder.Append('?');
                }
                else
                {
                    stringBuilder.Append('&');
                }
                stringBuilder.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                addAsQuestionMark = false;
            }
            if ((this.Model.CurrentPagingStyle.HasValue == true))
            {
                if (addAsQuestionMark)
                {
                    stringBuilder.Append('?');
                }
                else
                {
                    stringBuilder.Append('&');
                }
                stringBuilder.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                addAsQuestionMark = false;
            }
            if ((this.Model.DisplayAdvancedParams.HasValue == true))
            {
                if (addAsQuestionMark)
                {
                    stringBuilder.Append('?');
                }
                else
                {
                    stringBuilder.Append('&');
                }
                stringBuilder.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                addAsQuestionMark = false;
            }
            if (((this.Model.SearchCriteria.HasValue == true) 
                        && (this.Model.SearchCriteria.Value.OrderParam.HasValue == true)))
            {
                if (addAsQuestionMark)
                {
                    stringBuilder.Append('?');
                }
                else
                {
                    stringBuilder.Append('&');
                }
                // OrderParam and State are written as their formatted text, which Activate binds
                // back by name into its nullable orderParam and state parameters.
                stringBuilder.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                addAsQuestionMark = false;
            }
            if ((this.Model.SearchExecuted.HasValue == true))
            {
                if (addAsQuestionMark)
                {
                    stringBuilder.Append('?');
                }
                else
                {
                    stringBuilder.Append('&');
                }
                stringBuilder.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                addAsQuestionMark = false;
            }
            if (((this.Model.SearchCriteria.HasValue == true) 
                        && (this.Model.SearchCriteria.Value.Name.HasValue == true)))
            {
                if (addAsQuestionMark)
                {
                    stringBuilder.Append('?');
                }
                else
                {
                    stringBuilder.Append('&');
                }
                // The ?? string.Empty keeps Uri.EscapeDataString from receiving null, which would
                // throw; a Name that is marked as having a value but holds null is written as
                // "Name=".
                stringBuilder.AppendFormat("Name={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.Name.Value ?? string.Empty));
                addAsQuestionMark = false;
            }
            if (((this.Model.SearchCriteria.HasValue == true) 
                        && (this.Model.SearchCriteria.Value.Code.HasValue == true)))
            {
                if (addAsQuestionMark)
                {
                    stringBuilder.Append('?');
                }
                else
                {
                    stringBuilder.Append('&');
                }
                // Code follows the same escaping and null rule as Name, so a code containing "&"
                // or "=" stays inside its own parameter.
                stringBuilder.AppendFormat("Code={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.Code.Value ?? string.Empty));
                addAsQuestionMark = false;
            }
            if (((this.Model.SearchCriteria.HasValue == true) 
                        && (this.Model.SearchCriteria.Value.State.HasValue == true)))
            {
                if (addAsQuestionMark)
                {
                    stringBuilder.Append('?');
                }
                else
                {
                    stringBuilder.Append('&');
                }
                stringBuilder.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
                addAsQuestionMark = false;
            }
            // With nothing else set, the result is just the path followed by "?Perspective=" and
            // the perspective.
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Deactivate follows Activate step for step but keeps its arguments in separate
        /// _deactivate fields and uses the Deactivate init action, perspective and credit key, so
        /// the two actions never overwrite each other's stored arguments.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult Deactivate(LanguageManagementBulkActionPerspectiveEnum? perspective, LanguageManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchOrderParamDataContract? orderParam, System.Nullable<bool> searchExecuted, string name, string code, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            #region Creation of bound properties
            this._currentPerspective = perspective;
            this._deactivateAllWords2Search = allWords2Search;
            this._deactivatePageNumber = pageNumber;
            this._deactivateStartIdx = startIdx;
            this._deactivateEndIdx = endIdx;
            this._deactivateCurrentPagingStyle = currentPagingStyle;
            this._deactivateDisplayAdvancedParams = displayAdvancedParams;
            this._deactivateOrderParam = orderParam;
            this._deactivateSearchExecuted = searchExecuted;
            this._deactivateName = name;
            this._deactivateCode = code;
            this._deactivateState = state;
            #endregion
            // As in Activate, storage mode rebuilds the model on every call, here always with the
            // Deactivate init action and perspective, whatever perspective was passed.
            if ((this.ModelStorageEnabled == true))
            {
                this.BeforeModelInstanciation();
                this.Model = new LanguageManagementBulkActionModel(LanguageManagementBulkActionInitActionEnum.Deactivate, LanguageManagementBulkActionPerspectiveEnum.Deactivate);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                ProcessDeactivateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // Without storage, an existing model is kept and the Deactivate arguments are not
            // applied to it; only a missing model triggers creation with the Deactivate defaults.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                if ((this._currentPerspective.HasValue == false))
                {
                    this._currentPerspective = LanguageManagementBulkActionPerspectiveEnum.Deactivate;
                }
                this._currentInitAction = LanguageManagementBulkActionInitActionEnum.Deactivate;
                // ProcessDeactivateBoundArguments plays the same callback role as in Activate,
                // reading the _deactivate fields stored above.
                base.InitializeModel(true, new System.Action(this.ProcessDeactivateBoundArguments));
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Language Bulk Action"));
            }
            ActionResult result = new EmptyResult();
            // Credits are checked under "LanguageManagementBulkAction.Deactivate" and charged
            // under the ScreenCode-prefixed key only after DeactivateInternal and the after-action
            // meta action have run and the action reports success.
            if (this.HasCreditsToPerformAction("LanguageManagementBulkAction.Deactivate"))
            {
                if (this.ExecuteBeforeActionMetaAction("Deactivate"))
                {
                    result = this.DeactivateInternal();
                    this.ExecuteAfterActionMetaAction("Deactivate");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".LanguageManagementBulkAction.Deactivate"), "LanguageManagementBulkAction", "Translator");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Deactivate");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // When credits are insufficient, DeactivateInternal is skipped; an Ajax request
                // gets the EmptyResult, and a normal request gets the view with the message.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
    }
}
