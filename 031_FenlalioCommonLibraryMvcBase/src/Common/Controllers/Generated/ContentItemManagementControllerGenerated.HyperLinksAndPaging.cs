/*
 * Builds the link back to the content item management Index screen from the current model, picks
 * page and package identifiers by perspective, and serves two list actions, ChangePagingStyle and
 * ResultListGoToPage. Each action first copies its request arguments into action-specific fields,
 * which its matching Process…BoundArguments method later writes into the model, so the fields must
 * be set before that method runs. The arguments are applied either to a model that already exists
 * or through InitializeModel, which receives the Process method as a delegate. A credit check and
 * a before-action meta action then decide whether the internal action runs or the screen is shown
 * again with a message.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Security.Principal;
    using System.ServiceModel;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;
    using System.Web.Services;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    
    
    /// <summary>
    ///Controller
    ///NW Controller&lt;P&gt;
    ///Display items and properties&lt;P&gt;
    ///This interface presents a list with all contentItems (previously defined) and allows the user to request the activation and deactivation of system items.&lt;P&gt;
    ///  &lt;UL&gt; &lt;UL&gt;
    /// &lt;LI&gt;The Name column displays the new description of the item.&lt;/LI&gt;
    /// &lt;LI&gt;The Active column displays the status of the item.&lt;/LI&gt;
    /// &lt;LI&gt;The link contained in the Action column represents the pretended action with the item.&lt;/LI&gt;
    ///  &lt;/UL&gt; &lt;/UL&gt;
    ///This interface is visible if the Content Item is enabled.&lt;P&gt;
    ///User need to have active role assigned to access this interface&lt;P&gt;
    /// &lt;TABLE border=1&gt;
    /// &lt;THEAD&gt;
    /// &lt;TH&gt;SCREENCODE&lt;/TH&gt;
    /// &lt;TH&gt;SCREENDESCRIPTION&lt;/TH&gt;
    /// &lt;TH&gt;DEFAULTVIEW&lt;/TH&gt;
    /// &lt;/THEAD&gt;
    /// &lt;TR&gt;
    /// &lt;TD&gt;VORTALADMINISTRATION&lt;/TD&gt;
    /// &lt;TD&gt;CONTENTITEMMANAGEMENT&lt;/TD&gt;
    /// &lt;TD&gt;~&lt;/TD&gt;
    /// &lt;/TR&gt;
    /// &lt;/TABLE&gt;
    ///  &lt;P&gt;&lt;B&gt;Deliverable Nature&lt;/B&gt;:&lt;/P&gt; Automatically Generated Artifact.
    ///</summary>
    public abstract partial class ContentItemManagementControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementModel>
    {
        /// <summary>
        ///Generates the Index page hyperlink for the specified model.
        ///</summary>
        protected virtual string GetIndexHyperLink()
        {
            // The result is a relative path plus a query string whose keys match the parameter
            // names of the two actions below. Each optional value is added only when its wrapper
            // reports HasValue, and keys always appear in the fixed order written here.
            StringBuilder result = new StringBuilder();
            result.Append("Common/ContentItemManagement/Index");
            // Perspective is always written first and opens the query string with '?', so the URL
            // never lacks the perspective even when every other value is empty.
            result.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // first starts false and is never set true, so every later pair is joined with '&',
            // which is right because the '?' was already written with Perspective.
            bool first = false;
            // Values inside SearchCriteria are read only after SearchCriteria.HasValue is checked,
            // so a missing criteria block skips all of its keys instead of dereferencing it.
            if (this.Model.@SearchCriteria.@HasValue && this.Model.@SearchCriteria.@Value.@AllWords2Search.@HasValue)
            {
                result.Append(first ? '?' : '&');
                // The free-text fields (AllWords2Search, Name, Description, Code) go through
                // HttpUtility.UrlEncode. For example, the text "a b&c" becomes "a+b%26c", so a '&'
                // or space typed by the user cannot split or break the query.
                result.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(this.Model.@SearchCriteria.@Value.@AllWords2Search.ToString()));
                first = false;
            }
            if (this.Model.@PageNumber.@HasValue)
            {
                result.Append(first ? '?' : '&');
                // Numeric, boolean and enum values are formatted from the wrapper object itself
                // rather than its Value and are not URL-encoded, so the text that appears here is
                // whatever that wrapper's string form produces.
                result.AppendFormat("PageNumber={0}", this.Model.@PageNumber);
                first = false;
            }
            if (this.Model.@SearchCriteria.@HasValue && this.Model.@SearchCriteria.@Value.@StartIdx.@HasValue)
            {
                result.Append(first ? '?' : '&');
                result.AppendFormat("StartIdx={0}", this.Model.@SearchCriteria.@Value.@StartIdx);
                first = false;
            }
            if (this.Model.@SearchCriteria.@HasValue && this.Model.@SearchCriteria.@Value.@EndIdx.@HasValue)
            {
                result.Append(first ? '?' : '&');
                result.AppendFormat("EndIdx={0}", this.Model.@SearchCriteria.@Value.@EndIdx);
                first = false;
            }
            if (this.Model.@CurrentPagingStyle.@HasValue)
            {
                result.Append(first ? '?' : '&');
                result.AppendFormat("CurrentPagingStyle={0}", this.Model.@CurrentPagingStyle);
                first = false;
            }
            if (this.Model.@DisplayAdvancedParams.@HasValue)
            {
                result.Append(first ? '?' : '&');
                result.AppendFormat("DisplayAdvancedParams={0}", this.Model.@DisplayAdvancedParams);
                first = false;
            }
            if (this.Model.@SearchCriteria.@HasValue && this.Model.@SearchCriteria.@Value.@OrderParam.@HasValue)
            {
                result.Append(first ? '?' : '&');
                result.AppendFormat("OrderParam={0}", this.Model.@SearchCriteria.@Value.@OrderParam);
                first = false;
            }
            if (this.Model.@SearchExecuted.@HasValue)
            {
                result.Append(first ? '?' : '&');
                result.AppendFormat("SearchExecuted={0}", this.Model.@SearchExecuted);
                first = false;
            }
            if (this.Model.@SearchCriteria.@HasValue && this.Model.@SearchCriteria.@Value.@Name.@HasValue)
            {
                result.Append(first ? '?' : '&');
                // Name, Description and Code are the advanced search filters and are encoded for
                // the same reason as AllWords2Search.
                result.AppendFormat("Name={0}", HttpUtility.UrlEncode(this.Model.@SearchCriteria.@Value.@Name.ToString()));
                first = false;
            }
            if (this.Model.@SearchCriteria.@HasValue && this.Model.@SearchCriteria.@Value.@Description.@HasValue)
            {
                result.Append(first ? '?' : '&');
                result.AppendFormat("Description={0}", HttpUtility.UrlEncode(this.Model.@SearchCriteria.@Value.@Description.ToString()));
                first = false;
            }
            if (this.Model.@SearchCriteria.@HasValue && this.Model.@SearchCriteria.@Value.@Code.@HasValue)
            {
                result.Append(first ? '?' : '&');
                result.AppendFormat("Code={0}", HttpUtility.UrlEncode(this.Model.@SearchCriteria.@Value.@Code.ToString()));
                first = false;
            }
            // With only the perspective set and nothing else, the result is just the path followed
            // by "?Perspective=" and the perspective value.
            return result.ToString();
        }

        /// <summary>
        ///Gets the URI for the model
        ///</summary>
        protected override string GetHyperLink()
        {
            // Stays null unless the model exists and was initialised for the Index action, so
            // callers must accept a null link.
            string link = null;
            if ((object)this.Model != null)
            {
                // Index is the only InitAction that produces a link here; every other init action
                // returns null.
                if ((this.Model.@InitAction == ContentItemManagementInitActionEnum.Index))
                {
                    link = this.GetIndexHyperLink();
                }
            }
            return link;
        }

        /// <summary>
        ///Returns a boolean indicating if the model represents a management screen and/or action.
        ///</summary>
        protected override bool IsMvcManagement()
        {
            // Always true for this controller, with no dependence on the model or the request.
            return true;
        }

        /// <summary>
        ///Gets the current page id
        ///</summary>
        protected override string GetPageId()
        {
            // Stays null when the model exists but its perspective is neither Default nor All.
            string pageId = null;
            if ((object)this.Model != null)
            {
                // Default and All each map to their own fixed page id; the two string constants
                // must stay in step with the package ids in GetPackageId.
                if ((this.Model.@CurrentPerspective == ContentItemManagementPerspectiveEnum.Default))
                {
                    pageId = "77000835";
                }
                else if ((this.Model.@CurrentPerspective == ContentItemManagementPerspectiveEnum.All))
                {
                    pageId = "77000844";
                }
            }
            else
            {
                // With no model yet, the page id falls back to the one used for the Default
                // perspective.
                pageId = "77000835";
            }
            return pageId;
        }

        /// <summary>
        ///Gets the current package id
        ///</summary>
        protected override string GetPackageId()
        {
            // Same perspective mapping as GetPageId, with "common." in front of the page id.
            string packageId = null;
            if ((object)this.Model != null)
            {
                if ((this.Model.@CurrentPerspective == ContentItemManagementPerspectiveEnum.Default))
                {
                    packageId = "common.77000835";
                }
                else if ((this.Model.@CurrentPerspective == ContentItemManagementPerspectiveEnum.All))
                {
                    packageId = "common.77000844";
                }
            }
            // Unlike GetPageId, a null model yields a null package id rather than the Default one.
            return packageId;
        }

        /// <summary>
        /// This interface presents a list with all contentItems (previously defined) and allows the user to request the activation and deactivation of system items.
        /// User need to have active role assigned to access this interface</summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(Nullable<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string description, string code)
        {
            // Every argument is stored in a field first, because
            // ProcessChangePagingStyleBoundArguments takes no parameters and reads these fields,
            // whether it is called directly or later by InitializeModel.
            this._currentPerspective = perspective;
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber = pageNumber;
            this._changePagingStyleStartIdx = startIdx;
            this._changePagingStyleEndIdx = endIdx;
            this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            this._changePagingStyleOrderParam = orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            this._changePagingStyleName = name;
            this._changePagingStyleDescription = description;
            this._changePagingStyleCode = code;
            // When model storage is enabled, the model is expected to exist already. Its
            // SearchCriteria.Value must be non-null, because the Process method writes through it
            // without checks.
            if (this.ModelStorageEnabled)
            {
                this.ProcessChangePagingStyleBoundArguments();
                // The context URL is updated only after the new arguments are in the model, so the
                // recorded URL reflects the new paging values.
                this.UpdateCurrentContextUrl();
            }
            // This branch runs only when storage is off and no model exists yet. If storage is off
            // but a model already exists, the arguments are not applied to it.
            if (!this.ModelStorageEnabled && (object)this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                // The Process method is handed to InitializeModel as a delegate so the stored
                // arguments can be applied while the fresh model is built.
                this.InitializeModel(false, this.ProcessChangePagingStyleBoundArguments, null, null);
                // The page name is set after initialisation because it is written onto the newly
                // created model.
                this.Model.@CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Content Item Management"));
            }
            // An EmptyResult is returned when a check fails during an AJAX request, because the
            // view is rendered only for non-AJAX requests.
            ActionResult result = new EmptyResult();
            // The credit check uses the key without the screen-code prefix, while the credit
            // recorded on success adds ScreenCode in front of it.
            if (this.HasCreditsToPerformAction("ContentItemManagement.ChangePagingStyle"))
            {
                // If the before-action meta action returns false, ChangePagingStyleInternal and
                // the after-action are both skipped.
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    result = this.ChangePagingStyleInternal();
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    // Credit is recorded only after the after-action has run and only when the
                    // action reports success; a failed action consumes nothing here.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContentItemManagement.ChangePagingStyle", "ContentItemManagement", "CommonLibrary");
                    }
                }
                else
                {
                    // The failure message is added before the view is rendered so that the
                    // re-displayed screen can show it.
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // InitializeElements runs before View so the page elements are ready for the
                    // non-AJAX re-render.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits follow the same pattern: add a message, then re-render the
                // current model unless the request is AJAX.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            // The result is either the internal action's result, the re-rendered view, or an
            // EmptyResult for a failed AJAX call.
            return result;
        }

        /// <summary>
        /// This interface presents a list with all contentItems (previously defined) and allows the user to request the activation and deactivation of system items.
        /// User need to have active role assigned to access this interface</summary>
        public ActionResult ChangePagingStyle()
        {
            // Delegates with the Default perspective and every other argument null. Because the
            // Process method copies nulls as well, this clears the page number, paging style,
            // ordering and every search filter in the model.
            return this.ChangePagingStyle(new System.Nullable<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementPerspectiveEnum>(Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementPerspectiveEnum.Default), null, default(System.Nullable<int>), default(System.Nullable<long>), default(System.Nullable<long>), default(System.Nullable<int>), default(System.Nullable<bool>), default(System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract>), default(System.Nullable<bool>), null, null, null);
        }

        /// <summary>
        ///Processes the bound arguments of ChangePagingStyle
        ///</summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // Every model value is overwritten, including with null, so any argument missing from
            // the request clears the corresponding value instead of keeping the old one.
            this.Model.@SearchCriteria.@Value.@AllWords2Search.@Value = this._changePagingStyleAllWords2Search;
            this.Model.@PageNumber.@Value = this._changePagingStylePageNumber;
            this.Model.@SearchCriteria.@Value.@StartIdx.@Value = this._changePagingStyleStartIdx;
            this.Model.@SearchCriteria.@Value.@EndIdx.@Value = this._changePagingStyleEndIdx;
            this.Model.@CurrentPagingStyle.@Value = this._changePagingStyleCurrentPagingStyle;
            this.Model.@DisplayAdvancedParams.@Value = this._changePagingStyleDisplayAdvancedParams;
            this.Model.@SearchCriteria.@Value.@OrderParam.@Value = this._changePagingStyleOrderParam;
            this.Model.@SearchExecuted.@Value = this._changePagingStyleSearchExecuted;
            this.Model.@SearchCriteria.@Value.@Name.@Value = this._changePagingStyleName;
            this.Model.@SearchCriteria.@Value.@Description.@Value = this._changePagingStyleDescription;
            this.Model.@SearchCriteria.@Value.@Code.@Value = this._changePagingStyleCode;
        }

        /// <summary>
        /// This interface presents a list with all contentItems (previously defined) and allows the user to request the activation and deactivation of system items.
        /// User need to have active role assigned to access this interface</summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(Nullable<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string description, string code)
        {
            // Mirrors ChangePagingStyle, but its own fields are read by
            // ProcessResultListGoToPageBoundArguments, so the two actions never share argument
            // state.
            this._currentPerspective = perspective;
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber = pageNumber;
            this._resultListGoToPageStartIdx = startIdx;
            this._resultListGoToPageEndIdx = endIdx;
            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            this._resultListGoToPageOrderParam = orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            this._resultListGoToPageName = name;
            this._resultListGoToPageDescription = description;
            this._resultListGoToPageCode = code;
            // Same precondition as ChangePagingStyle: with storage enabled, Model and its
            // SearchCriteria.Value must already exist before the Process method writes into them.
            if (this.ModelStorageEnabled)
            {
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && (object)this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                // This is the one step that differs from ChangePagingStyle:
                // AvoidCallingInitTransaction is set to true before the model is initialised, and
                // only on the path where a new model is created.
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel(false, this.ProcessResultListGoToPageBoundArguments, null, null);
                this.Model.@CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Content Item Management"));
            }
            ActionResult result = new EmptyResult();
            // The credit key, the meta-action name and the success credit key all use
            // "ResultListGoToPage", so renaming the action means changing all three strings.
            if (this.HasCreditsToPerformAction("ContentItemManagement.ResultListGoToPage"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    result = this.ResultListGoToPageInternal();
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContentItemManagement.ResultListGoToPage", "ContentItemManagement", "CommonLibrary");
                    }
                }
                else
                {
                    // Both failure paths keep the current model and re-render it for non-AJAX
                    // requests, so the user stays on the same list.
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // With insufficient credits, ResultListGoToPageInternal never runs and no credit
                // is recorded.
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
        /// This interface presents a list with all contentItems (previously defined) and allows the user to request the activation and deactivation of system items.
        /// User need to have active role assigned to access this interface</summary>
        public ActionResult ResultListGoToPage()
        {
            // With every argument null apart from the Default perspective, a call with no
            // arguments resets the stored page number and criteria rather than moving to a
            // specific page.
            return this.ResultListGoToPage(new System.Nullable<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementPerspectiveEnum>(Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementPerspectiveEnum.Default), null, default(System.Nullable<int>), default(System.Nullable<long>), default(System.Nullable<long>), default(System.Nullable<int>), default(System.Nullable<bool>), default(System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract>), default(System.Nullable<bool>), null, null, null);
        }

        /// <summary>
        ///Processes the bound arguments of ResultListGoToPage
        ///</summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Same overwrite rule as the ChangePagingStyle version: null arguments clear the
            // values. It also needs Model.SearchCriteria.Value to be non-null.
            this.Model.@SearchCriteria.@Value.@AllWords2Search.@Value = this._resultListGoToPageAllWords2Search;
            this.Model.@PageNumber.@Value = this._resultListGoToPagePageNumber;
            this.Model.@SearchCriteria.@Value.@StartIdx.@Value = this._resultListGoToPageStartIdx;
            this.Model.@SearchCriteria.@Value.@EndIdx.@Value = this._resultListGoToPageEndIdx;
            this.Model.@CurrentPagingStyle.@Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.@DisplayAdvancedParams.@Value = this._resultListGoToPageDisplayAdvancedParams;
            this.Model.@SearchCriteria.@Value.@OrderParam.@Value = this._resultListGoToPageOrderParam;
            this.Model.@SearchExecuted.@Value = this._resultListGoToPageSearchExecuted;
            this.Model.@SearchCriteria.@Value.@Name.@Value = this._resultListGoToPageName;
            this.Model.@SearchCriteria.@Value.@Description.@Value = this._resultListGoToPageDescription;
            this.Model.@SearchCriteria.@Value.@Code.@Value = this._resultListGoToPageCode;
        }
    }
}
