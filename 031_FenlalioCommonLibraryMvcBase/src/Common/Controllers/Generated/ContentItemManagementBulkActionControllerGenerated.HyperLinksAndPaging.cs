/*
 * Builds the query-string links and the page and package identifiers for the content item bulk
 * action screen, and handles two paging actions, ChangePagingStyle and ResultListGoToPage, which
 * reload the search state from the request. Each action first copies its arguments into per-action
 * fields. Those fields are then written into the model, either directly when model storage is on
 * or through the callback passed to InitializeModel when no model exists yet. The action then
 * passes a credit check and a before-action meta hook before its Internal method runs. When the
 * action succeeds, the view is audited through CreditManagementHelper.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	using System;
	using System.Text;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Mvc.Html;
	using System.Web.Routing;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Linq;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;

	public abstract partial class ContentItemManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionModel>
    {
        /// <summary>
        /// Rebuilds the Delete URL from the current model so the search and paging state survive
        /// the round trip. For example, with the Default perspective and only PageNumber set, the
        /// result is
        /// "Common/ContentItemManagementBulkAction/Delete?Perspective=Default&amp;PageNumber="
        /// followed by the page number wrapper's string form.
        /// </summary>
        protected virtual string GetDeleteHyperLink() 
        {
            StringBuilder hyperlinkStringBuilder = new StringBuilder();
			hyperlinkStringBuilder.Append("Common/ContentItemManagementBulkAction/Delete");
			// Perspective is always written first and opens the query with '?', so it is present
			// even when every later value is missing.
			hyperlinkStringBuilder.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);
			// The flag starts false and every branch sets it false again, so each later parameter
			// is joined with '&', after the '?' already written for Perspective.
			bool firstArgument = false;
			// Criteria values are read only when SearchCriteria itself has a value, so a model
			// without criteria simply leaves these parameters out.
			if (base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				hyperlinkStringBuilder.Append(firstArgument ? '?' : '&');
				// Free-text fields (AllWords2Search, Name, Description, Code) are URL-encoded.
				// Paging, flag and order values are formatted as they are, without encoding.
				hyperlinkStringBuilder.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(base.Model.SearchCriteria.Value.AllWords2Search)));
				firstArgument = false;
			}
			if (base.Model.PageNumber.HasValue)
			{
				hyperlinkStringBuilder.Append(firstArgument ? '?' : '&');
				hyperlinkStringBuilder.AppendFormat("PageNumber={0}", base.Model.PageNumber);
				firstArgument = false;
			}
			if (base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				hyperlinkStringBuilder.Append(firstArgument ? '?' : '&');
				hyperlinkStringBuilder.AppendFormat("StartIdx={0}", base.Model.SearchCriteria.Value.StartIdx);
				firstArgument = false;
			}
			if (base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				hyperlinkStringBuilder.Append(firstArgument ? '?' : '&');
				hyperlinkStringBuilder.AppendFormat("EndIdx={0}", base.Model.SearchCriteria.Value.EndIdx);
				firstArgument = false;
			}
			if (base.Model.CurrentPagingStyle.HasValue)
			{
				hyperlinkStringBuilder.Append(firstArgument ? '?' : '&');
				hyperlinkStringBuilder.AppendFormat("CurrentPagingStyle={0}", base.Model.CurrentPagingStyle);
				firstArgument = false;
			}
			if (base.Model.DisplayAdvancedParams.HasValue)
			{
				hyperlinkStringBuilder.Append(firstArgument ? '?' : '&');
				hyperlinkStringBuilder.AppendFormat("DisplayAdvancedParams={0}", base.Model.DisplayAdvancedParams);
				firstArgument = false;
			}
			if (base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				hyperlinkStringBuilder.Append(firstArgument ? '?' : '&');
				hyperlinkStringBuilder.AppendFormat("OrderParam={0}", base.Model.SearchCriteria.Value.OrderParam);
				firstArgument = false;
			}
			if (base.Model.SearchExecuted.HasValue)
			{
				hyperlinkStringBuilder.Append(firstArgument ? '?' : '&');
				hyperlinkStringBuilder.AppendFormat("SearchExecuted={0}", base.Model.SearchExecuted);
				firstArgument = false;
			}
			if (base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.Name.HasValue)
			{
				hyperlinkStringBuilder.Append(firstArgument ? '?' : '&');
				hyperlinkStringBuilder.AppendFormat("Name={0}", HttpUtility.UrlEncode(Convert.ToString(base.Model.SearchCriteria.Value.Name)));
				firstArgument = false;
			}
			if (base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.Description.HasValue)
			{
				hyperlinkStringBuilder.Append(firstArgument ? '?' : '&');
				hyperlinkStringBuilder.AppendFormat("Description={0}", HttpUtility.UrlEncode(Convert.ToString(base.Model.SearchCriteria.Value.Description)));
				firstArgument = false;
			}
			if (base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.Code.HasValue)
			{
				hyperlinkStringBuilder.Append(firstArgument ? '?' : '&');
				hyperlinkStringBuilder.AppendFormat("Code={0}", HttpUtility.UrlEncode(Convert.ToString(base.Model.SearchCriteria.Value.Code)));
				firstArgument = false;
			}
            return hyperlinkStringBuilder.ToString();
        }
        
        /// <summary>
        /// Returns null unless a model exists and its InitAction is Delete; only that init action
        /// has a link builder here.
        /// </summary>
        protected override string GetHyperLink() 
        {
            string result = null;
			if (this.Model != null)
			{
				if (this.Model.InitAction == Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionInitActionEnum.Delete)
				{
					result = this.GetDeleteHyperLink();
				}
			}
            return result;
        }
        
        /// <summary>
        /// With no model, this falls back to the same id as the Default perspective. With a model
        /// whose perspective is neither Default nor Delete, it returns null.
        /// </summary>
        protected override string GetPageId() 
        {
            string result = null;
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionPerspectiveEnum.Default)
				{
					result = "77000817";
				}
				else if (this.Model.CurrentPerspective == Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionPerspectiveEnum.Delete)
				{
					result = "77000826";
				}
			}
			else
			{
				result = "77000817";
			}
			return result;
        }
        
        /// <summary>
        /// Unlike GetPageId, a null model yields null here rather than a default. For each known
        /// perspective, the package id is "common." followed by that perspective's page id.
        /// </summary>
        protected override string GetPackageId() 
        {
            string result = null;
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionPerspectiveEnum.Default)
				{
					result = "common.77000817";
				}
				else if (this.Model.CurrentPerspective == Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionPerspectiveEnum.Delete)
				{
					result = "common.77000826";
				}
			}
            return result;
        }
        
        /// <summary>
        /// Accepts GET and POST. Every search and paging value arrives as its own argument so that
        /// the model can be rebuilt from the URL alone.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(System.Nullable<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string description, string code) 
        {
            // The arguments are stashed in fields first, because
            // ProcessChangePagingStyleBoundArguments takes no parameters. It may run later, as the
            // InitializeModel callback.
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
			// With model storage on, the existing model is overwritten from the request straight
			// away, and the context URL is refreshed to match it.
			if (this.ModelStorageEnabled)
			{
				this.ProcessChangePagingStyleBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// With storage off and no model yet, the model is built here. The bound-argument
			// callback is passed in so the request values land in the new model.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!this._currentPerspective.HasValue)
                {
					this._currentPerspective = perspective;
                }
				this.InitializeModel(false, new System.Action(this.ProcessChangePagingStyleBoundArguments), null, null);
				// The page name is resolved from the screen label table, with "Content Item Bulk
				// Action" passed as the fallback text.
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Content Item Bulk Action"));
			}
			// EmptyResult is the default, so an Ajax request that fails the credit or meta-action
			// check gets an empty response rather than a view.
			ActionResult result = new EmptyResult();
			// The credit check is keyed by the controller and action name. If it fails, the action
			// body and both meta hooks are skipped.
			if (this.HasCreditsToPerformAction("ContentItemManagementBulkAction.ChangePagingStyle"))
			{
				if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					// The after-action hook runs whenever the before hook succeeded, and it runs
					// before the success check. The audit entry is recorded only if the action
					// then reports success.
					result = this.ChangePagingStyleInternal();
					this.ExecuteAfterActionMetaAction("ChangePagingStyle");
					if (this.IsActionSuccesful())
					{
						//Business Interaction Audit
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContentItemManagementBulkAction.ChangePagingStyle", @"ContentItemManagementBulkAction", "CommonLibrary");
					}
				}
				else
				{
					//Execute method returned false
					this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					// For full-page requests, the elements are initialised and the current model
					// is re-rendered in the screen's view. The added failure message is shown
					// there.
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(ViewName, this.Model);
					}
				}
			}
			//Insufficient credits
			else
			{
				this.AddCreditsInsufficientMessage();
				// Same fallback as the meta-action failure, but with the insufficient-credits
				// message.
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(ViewName, this.Model);
				}
			}
            return result;
        }
        
        /// <summary>
        /// Overwrites each search and paging value with the stored argument, including nulls for
        /// arguments the request omitted. Earlier values are therefore not kept.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments() 
        {
            // Writes through SearchCriteria.Value without checking HasValue, so the model must
            // already carry a criteria object when this runs.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
			this.Model.PageNumber.Value = this._changePagingStylePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
			this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
			this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
			this.Model.SearchCriteria.Value.Name.Value = this._changePagingStyleName;
			this.Model.SearchCriteria.Value.Description.Value = this._changePagingStyleDescription;
			this.Model.SearchCriteria.Value.Code.Value = this._changePagingStyleCode;
        }
        
        /// <summary>
        /// Mirrors ChangePagingStyle with its own argument fields and its own credit key,
        /// meta-action name and audit code. The one extra step is AvoidCallingInitTransaction, set
        /// before the model is initialised.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(System.Nullable<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string description, string code) 
        {
            // Kept in separate fields from ChangePagingStyle's, because each action's Process
            // method reads only its own fields.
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
			if (this.ModelStorageEnabled)
			{
				this.ProcessResultListGoToPageBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!this._currentPerspective.HasValue)
                {
					this._currentPerspective = perspective;
                }
				// Set only on the path that creates a new model, just before InitializeModel.
				// ChangePagingStyle does not set it.
				this.AvoidCallingInitTransaction = true;
				this.InitializeModel(false, new System.Action(this.ProcessResultListGoToPageBoundArguments), null, null);
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Content Item Bulk Action"));
			}
			ActionResult result = new EmptyResult();
			// A failed check here takes the same message-and-view path as in ChangePagingStyle.
			// Only the credit key and meta-action name differ.
			if (this.HasCreditsToPerformAction("ContentItemManagementBulkAction.ResultListGoToPage"))
			{
				if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					result = this.ResultListGoToPageInternal();
					this.ExecuteAfterActionMetaAction("ResultListGoToPage");
					if (this.IsActionSuccesful())
					{
						//Business Interaction Audit
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContentItemManagementBulkAction.ResultListGoToPage", @"ContentItemManagementBulkAction", "CommonLibrary");
					}
				}
				else
				{
					//Execute method returned false
					this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(ViewName, this.Model);
					}
				}
			}
			//Insufficient credits
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(ViewName, this.Model);
				}
			}
            return result;
        }
        
        /// <summary>
        /// Same overwrite as ProcessChangePagingStyleBoundArguments, fed from the
        /// ResultListGoToPage fields. Arguments missing from the request replace model values with
        /// null.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments() 
        {
            // Like the paging-style version, this requires SearchCriteria to hold a value before
            // its fields are assigned.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
			this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
			this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
			this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
			this.Model.SearchCriteria.Value.Name.Value = this._resultListGoToPageName;
			this.Model.SearchCriteria.Value.Description.Value = this._resultListGoToPageDescription;
			this.Model.SearchCriteria.Value.Code.Value = this._resultListGoToPageCode;
        }
    }
}

#pragma warning restore 1591
