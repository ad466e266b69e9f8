/*
 * Builds the Sentence Management index link, maps the current perspective to page and package
 * identifiers, and runs the ChangePagingStyle action. ChangePagingStyle first stores its bound
 * arguments in controller fields. ProcessChangePagingStyleBoundArguments then copies them into the
 * model, either right away when model storage is enabled or as the callback handed to
 * InitializeModel. The action then passes a credit check and a before-action hook before
 * ChangePagingStyleInternal produces the result. GetHyperLink and GetIndexHyperLink read the same
 * model values back out to rebuild a query string for the Index action.
 */
using System;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;


namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class SentenceManagementControllerGenerated : TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.SentenceManagementModel>
    {

        /// <summary>
        /// Copies the stored _index* arguments into the model, so those fields must be filled
        /// before this runs. The perspective is only overwritten when one was given; every other
        /// value, null included, is assigned over what the model held.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            if (_givenPerspective.HasValue)
            {
                this.Model.CurrentPerspective = _givenPerspective.Value;
            }
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            this.Model.PageNumber.Value = _indexPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            this.Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            this.Model.SearchExecuted.Value = _indexSearchExecuted;
            this.Model.SearchCriteria.Value.Code.Value = _indexCode;
            this.Model.SearchCriteria.Value.SentenceType.Value = _indexSentenceType;
            this.Model.SearchCriteria.Value.ValueToSearch.Value = _indexValueToSearch;
            this.Model.SearchCriteria.Value.AvailableTranslation.Value = _indexAvailableTranslation;
            this.Model.AvailableTranslationText.Value = _indexAvailableTranslationText;
        }


        /// <summary>
        /// Builds a relative Index URL from the model. A parameter appears only when its wrapper
        /// reports HasValue, and search-criteria members are also guarded by
        /// SearchCriteria.HasValue.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Core/SentenceManagement/Index");
            // Perspective always opens the query string, so every later parameter is joined with
            // '&'. An enum value is formatted as its name, e.g. "?Perspective=Default".
            builder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            bool isFirstParameter = false;
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                builder.Append(isFirstParameter ? '?' : '&');
                // Free-text values go through Uri.EscapeDataString, and a null becomes an empty
                // string. For example, a ValueToSearch of "a b" ends up as "&ValueToSearch=a%20b".
                builder.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.AllWords2Search.Value ?? string.Empty));
                isFirstParameter = false;
            }
            if (this.Model.PageNumber.HasValue)
            {
                builder.Append(isFirstParameter ? '?' : '&');
                // The wrapper object itself is passed here, not its Value, so the text comes from
                // that object's own string conversion.
                builder.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                isFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                builder.Append(isFirstParameter ? '?' : '&');
                builder.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                isFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                builder.Append(isFirstParameter ? '?' : '&');
                builder.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                isFirstParameter = false;
            }
            if (this.Model.CurrentPagingStyle.HasValue)
            {
                builder.Append(isFirstParameter ? '?' : '&');
                builder.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                isFirstParameter = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                builder.Append(isFirstParameter ? '?' : '&');
                builder.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                isFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                builder.Append(isFirstParameter ? '?' : '&');
                builder.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                isFirstParameter = false;
            }
            if (this.Model.SearchExecuted.HasValue)
            {
                builder.Append(isFirstParameter ? '?' : '&');
                builder.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                isFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Code.HasValue)
            {
                builder.Append(isFirstParameter ? '?' : '&');
                builder.AppendFormat("Code={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.Code.Value ?? string.Empty));
                isFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.SentenceType.HasValue)
            {
                builder.Append(isFirstParameter ? '?' : '&');
                builder.AppendFormat("SentenceType={0}", this.Model.SearchCriteria.Value.SentenceType);
                isFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.ValueToSearch.HasValue)
            {
                builder.Append(isFirstParameter ? '?' : '&');
                builder.AppendFormat("ValueToSearch={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.ValueToSearch.Value ?? string.Empty));
                isFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AvailableTranslation.HasValue)
            {
                builder.Append(isFirstParameter ? '?' : '&');
                builder.AppendFormat("AvailableTranslation={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.AvailableTranslation.Value ?? string.Empty));
                isFirstParameter = false;
            }
            if (this.Model.AvailableTranslationText.HasValue)
            {
                builder.Append(isFirstParameter ? '?' : '&');
                builder.AppendFormat("AvailableTranslationText={0}", Uri.EscapeDataString(this.Model.AvailableTranslationText.Value ?? string.Empty));
                isFirstParameter = false;
            }


            return builder.ToString();
        }



        /// <summary>
        /// Only the Index init action has a link. With no model, or any other init action, this
        /// returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (this.Model != null && this.Model.InitAction == Fenlalio.Translator.Mvc.Core.Models.SentenceManagementInitActionEnum.Index)
            {
                hyperLink = GetIndexHyperLink();
            }

            return hyperLink;
        }


        protected override bool IsMvcManagement()
        {
            return true;
        }


        /// <summary>
        /// Maps each known perspective to a fixed page identifier. A model whose perspective
        /// matches none of the three branches yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.SentenceManagementPerspectiveEnum.Default)
                {
                    pageId = "18000218";
                }
                else if (this.Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.SentenceManagementPerspectiveEnum.LastModifiedSentences)
                {
                    pageId = "18000227";
                }
                else if (this.Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.SentenceManagementPerspectiveEnum.AllSentences)
                {
                    pageId = "18000236";
                }
            }
            else
            {
                // Default Index pageId
                pageId = "18000218";
            }
            return pageId;
        }

        /// <summary>
        /// Uses the same perspective mapping as GetPageId with a "core." prefix. Unlike GetPageId,
        /// it returns null when there is no model instead of falling back to the Default value.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;

            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.SentenceManagementPerspectiveEnum.Default)
                {
                    packageId = "core.18000218";
                }
                else if (this.Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.SentenceManagementPerspectiveEnum.LastModifiedSentences)
                {
                    packageId = "core.18000227";
                }
                else if (this.Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.SentenceManagementPerspectiveEnum.AllSentences)
                {
                    packageId = "core.18000236";
                }
            }

            return packageId;
        }

        /// <summary>
        /// Handles both GET and POST. Every argument is nullable, so any value missing from the
        /// request arrives as null and is later written into the model as such.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(System.Nullable<Fenlalio.Translator.Mvc.Core.Models.SentenceManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.Translator.Services.Contracts.Core.SentenceIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string code, System.Nullable<Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract> sentenceType, string valueToSearch, string availableTranslation, string availableTranslationText)
        {
            // The arguments are stored in fields rather than applied directly.
            // ProcessChangePagingStyleBoundArguments reads them from here, both when it is called
            // below and when InitializeModel invokes it as a callback.
            _currentPerspective = perspective;
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleCode = code;
            _changePagingStyleSentenceType = sentenceType;
            _changePagingStyleValueToSearch = valueToSearch;
            _changePagingStyleAvailableTranslation = availableTranslation;
            _changePagingStyleAvailableTranslationText = availableTranslationText;
            // When model storage is enabled, the arguments are applied straight to the model and
            // the context URL is updated.
            if (this.ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Without model storage, a missing model is built here.
            // ProcessChangePagingStyleBoundArguments is passed as the callback that fills in the
            // bound values.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, new Action(ProcessChangePagingStyleBoundArguments), null, null);
                // Sets the page name from the screen label, with "Sentence Management" passed
                // alongside ScreenCode.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Sentence Management"));
            }

            // EmptyResult stays the answer whenever a check fails on an Ajax request, since only
            // non-Ajax requests re-render the view.
            ActionResult actionResult = new EmptyResult();
            // The order is: credit check, before-action hook, internal action, after-action hook,
            // then credit consumption.
            if (HasCreditsToPerformAction("SentenceManagement.ChangePagingStyle"))
            {
                // Pre-Actions
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    actionResult = ChangePagingStyleInternal();

                    // Post-Actions
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");

                    // Credits are charged only when the action reports success, and only after the
                    // after-action hook has run.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SentenceManagement.ChangePagingStyle", "SentenceManagement", "Translator");
                    }
                }
                else
                {
                    // When the before-action hook refuses, the internal action never runs, and a
                    // failure message is added instead.
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialised again before the full view is re-rendered with
                        // the current model.
                        this.InitializeElements();
                        actionResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Without enough credits, neither hook nor the internal action runs.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, this.Model);
                }
            }

            return actionResult;
        }


        /// <summary>
        /// Delegates to the full overload with the Default perspective and every other argument
        /// null.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            return ChangePagingStyle((System.Nullable<Fenlalio.Translator.Mvc.Core.Models.SentenceManagementPerspectiveEnum>)Fenlalio.Translator.Mvc.Core.Models.SentenceManagementPerspectiveEnum.Default, (string)null, (System.Nullable<int>)null, (System.Nullable<long>)null, (System.Nullable<long>)null, (System.Nullable<int>)null, (System.Nullable<bool>)null, (System.Nullable<Fenlalio.Translator.Services.Contracts.Core.SentenceIndexedSearchOrderParamDataContract>)null, (System.Nullable<bool>)null, (string)null, (System.Nullable<Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract>)null, (string)null, (string)null, (string)null);
        }


        /// <summary>
        /// Copies every stored argument, nulls included, over the model's current values. It never
        /// touches CurrentPerspective, which the Index variant sets when a perspective is given. It
        /// also dereferences Model and SearchCriteria without checks, so it relies on the model
        /// already existing.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            this.Model.PageNumber.Value = _changePagingStylePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.Code.Value = _changePagingStyleCode;
            this.Model.SearchCriteria.Value.SentenceType.Value = _changePagingStyleSentenceType;
            this.Model.SearchCriteria.Value.ValueToSearch.Value = _changePagingStyleValueToSearch;
            this.Model.SearchCriteria.Value.AvailableTranslation.Value = _changePagingStyleAvailableTranslation;
            this.Model.AvailableTranslationText.Value = _changePagingStyleAvailableTranslationText;
        }
    }



}
