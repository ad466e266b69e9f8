using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

using mvcLib = Fenlalio.CommonLibrary.MvcLib;
using mvcBase = Fenlalio.CommonLibrary.MvcBase;
using commonLib = Fenlalio.CommonLibrary.Common;
using serviceLib = Fenlalio.CommonLibrary.Services.Contracts;
		using contracts2 = Fenlalio.Translator.Services.Contracts.Core;
		using ddcsvc = Fenlalio.Translator.Services.Contracts.Core;
using dataContracts = Fenlalio.Translator.Services.Contracts.Core;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	/// <summary>
	/// (Generated class - do not modify) Represents the base class for "SentenceGroupManagementController" MVC controller.
	/// All classes that implement the logic of the "SentenceGroupManagementController" controller should derive this class instead of "Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase" class.
	/// </summary>
	/// <example>
	/// The following example demonstrates the syntax used to implement the class.
	///	<code>
	///	public class SentenceGroupManagementController : Fenlalio.Translator.Mvc.Core.Controllers.Generated.SentenceGroupManagementControllerGenerated
	///	{
	///
	///	}
	///	</code>
	/// </example>
	/// <remarks>
	///	The actions defined in the controller are performed in a way to control the user credits.
	/// </remarks>
	public abstract partial class SentenceGroupManagementControllerGenerated : TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementModel>
	{
		protected virtual string GetIndexHyperLink()
		{
			var sb  = new StringBuilder();
			// Builds an app-relative path with no leading slash. Perspective is always written
			// first, so it opens the query string with '?'.
			sb.Append("Core" + "/" + "SentenceGroupManagement" + "/" + "Index");
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// This flag is only ever false, so each optional parameter below is appended with '&'
			// after Perspective. The result has the form
			// "Core/SentenceGroupManagement/Index?Perspective=Default&PageNumber=2&StartIdx=0".
			bool hasParameters = false;
			// Each parameter is added only when its wrapper has a value. Search criteria fields
			// also need SearchCriteria itself to have a value, so an empty search yields only the
			// Perspective pair.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				sb.Append(hasParameters  ? '?' : '&');
				sb.AppendFormat("{0}={1}", "AllWords2Search", Uri.EscapeDataString(Model.SearchCriteria.Value.AllWords2Search.Value ?? string.Empty));
				hasParameters  = false;
			}
			if (Model.PageNumber.HasValue)
			{
				sb.Append(hasParameters  ? '?' : '&');
				// Values are written with their default string formatting; free text such as
				// AllWords2Search is URL-encoded.
				sb.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
				hasParameters  = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				sb.Append(hasParameters  ? '?' : '&');
				sb.AppendFormat("{0}={1}", "StartIdx", Model.SearchCriteria.Value.StartIdx);
				hasParameters  = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				sb.Append(hasParameters  ? '?' : '&');
				sb.AppendFormat("{0}={1}", "EndIdx", Model.SearchCriteria.Value.EndIdx);
				hasParameters  = false;
			}
			if (Model.CurrentPagingStyle.HasValue)
			{
				sb.Append(hasParameters  ? '?' : '&');
				sb.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
				hasParameters  = false;
			}
			if (Model.DisplayAdvancedParams.HasValue)
			{
				sb.Append(hasParameters  ? '?' : '&');
				sb.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
				hasParameters  = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				sb.Append(hasParameters  ? '?' : '&');
				sb.AppendFormat("{0}={1}", "OrderParam", Model.SearchCriteria.Value.OrderParam);
				hasParameters  = false;
			}
			if (Model.SearchExecuted.HasValue)
			{
				sb.Append(hasParameters  ? '?' : '&');
				sb.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
				hasParameters  = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Code.HasValue)
			{
				sb.Append(hasParameters  ? '?' : '&');
				sb.AppendFormat("{0}={1}", "Code", Uri.EscapeDataString(Model.SearchCriteria.Value.Code.Value ?? string.Empty));
				hasParameters  = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.GroupType.HasValue)
			{
				sb.Append(hasParameters  ? '?' : '&');
				sb.AppendFormat("{0}={1}", "GroupType", Model.SearchCriteria.Value.GroupType);
				hasParameters  = false;
			}
			return sb.ToString();
		}

		/// <summary>
		/// Returns a link only when the model was started by the Index init action. A null model or
		/// any other init action gives null.
		/// </summary>
		protected override string GetHyperLink()
		{
			string link = null;
			if (Model != null && Model.InitAction == Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementInitActionEnum.Index)
			{
				link = GetIndexHyperLink();
			}
			return link;
		}

		protected override bool IsMvcManagement()
		{
			return true;
		}

		/// <summary>
		/// Maps the current perspective to its page id. A null model falls back to the Default page
		/// id, but a perspective not listed here leaves the id null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementPerspectiveEnum.Default)
				{
					pageId = "18000111";
				}
				else if (Model.CurrentPerspective == Models.SentenceGroupManagementPerspectiveEnum.LastModifiedSentenceGroups)
				{
					pageId = "18000120";
				}
				else if (Model.CurrentPerspective == Models.SentenceGroupManagementPerspectiveEnum.AllSentenceGroups)
				{
					pageId = "18000139";
				}

			}
			else
			{
				pageId = "18000111";
			}
			return pageId;
		}

		/// <summary>
		/// Each package id is "core." plus the matching page id, for example "core.18000120" for
		/// LastModifiedSentenceGroups. Unlike GetPageId, a null model gives a null package id here
		/// rather than the Default one.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementPerspectiveEnum.Default)
				{
					packageId = "core." + "18000111";
				}
				else if (Model.CurrentPerspective == Models.SentenceGroupManagementPerspectiveEnum.LastModifiedSentenceGroups)
				{
					packageId = "core." + "18000120";
				}
				else if (Model.CurrentPerspective == Models.SentenceGroupManagementPerspectiveEnum.AllSentenceGroups)
				{
					packageId = "core." + "18000139";
				}

			}
			return packageId;
		}

		/// <summary>
		/// Changes the paging style (to idx search), starts the paging at the first page
		/// Generated method - do not modify
		/// </summary>
		/// <param name="perspective">
		/// (HiddenItem)
		/// </param>
		/// <param name="allWords2Search">
		/// (RegPxLine - string)
		/// Words to be searched
		/// </param>
		/// <param name="pageNumber">
		/// (DropDownList - int?)
		/// The requested page number (based on the "page size" value set for each group of results - e.g. document categories, document groups, documents)
		/// </param>
		/// <param name="startIdx">
		/// (k - long?)
		/// Page start index
		/// </param>
		/// <param name="endIdx">
		/// (k - long?)
		/// Page end index
		/// </param>
		/// <param name="currentPagingStyle">
		/// (k - int?)
		/// </param>
		/// <param name="displayAdvancedParams">
		/// (ak - bool?)
		/// </param>
		/// <param name="orderParam">
		/// (RegPxLine - Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchOrderParamDataContract?)
		/// An enumeration for the order type used
		/// </param>
		/// <param name="searchExecuted">
		/// (HiddenItem)
		/// </param>
		/// <param name="code">
		/// (RegPxLine - string)
		/// Words to be searched
		/// </param>
		/// <param name="groupType">
		/// (RegPxLine - Fenlalio.Translator.Services.Contracts.Core.SentenceGroupTypeDataContract?)
		/// The document group type
		/// </param>
		/// <returns>A "System.Web.Mvc.ActionResult" object that represents the HTTP response that results from calling this action.</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(
			Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementPerspectiveEnum? perspective
			, string allWords2Search
			, int? pageNumber
			, long? startIdx
			, long? endIdx
			, int? currentPagingStyle
			, bool? displayAdvancedParams
			, dataContracts.SentenceGroupIndexedSearchOrderParamDataContract? orderParam
			, bool? searchExecuted
			, string code
			, dataContracts.SentenceGroupTypeDataContract? groupType)
		{
			// The arguments are stored in fields first, because
			// ProcessChangePagingStyleBoundArguments reads them later, either straight away or as
			// a callback from InitializeModel.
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
			_changePagingStyleGroupType = groupType;
			// With model storage on, the stored model already exists, so the bound arguments are
			// applied to it at once and the context URL is refreshed to match.
			if(this.ModelStorageEnabled == true) {
				ProcessChangePagingStyleBoundArguments();
				this.UpdateCurrentContextUrl();
			}
    		// With storage off and no model yet, the model is built here, and the bound arguments
    		// are applied through the processPostActions callback once it exists.
    		if (this.ModelStorageEnabled == false && this.Model == null)
			{
				if(!_currentPerspective.HasValue)
				_currentPerspective = perspective;
				InitializeModel(isTopInitAction: false, processBoundArguments: ProcessChangePagingStyleBoundArguments);
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Sentence Group Management"));
    		}
			// If neither branch below assigns a view, an AJAX request gets an empty response.
			ActionResult actionResult = new EmptyResult();
			// The credit check comes before the before-action hook and the internal action, so
			// nothing runs when credits are insufficient.
			if(HasCreditsToPerformAction("SentenceGroupManagement.ChangePagingStyle"))
			{
				if(ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					actionResult = ChangePagingStyleInternal();
					ExecuteAfterActionMetaAction("ChangePagingStyle");
					// Credits are charged only after the internal action and the after-action hook
					// have run, and only when the action reports success.
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SentenceGroupManagement.ChangePagingStyle", "SentenceGroupManagement", "Translator");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					// On a failed before-action hook, only non-AJAX requests re-render the view
					// with the message. AJAX callers get the EmptyResult.
					if(false == Request.IsAjaxRequest()) {
						InitializeElements();
						actionResult = View(this.ViewName, this.Model);
					}
				} 
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(false == Request.IsAjaxRequest()) {
					InitializeElements();
					actionResult = View(this.ViewName, this.Model);
 				}
			}
			return actionResult;
		}
		
		/// <summary>
		/// Changes the paging style (to idx search), starts the paging at the first page
		/// Generated method - do not modify
		/// </summary>
		/// <returns>A "System.Web.Mvc.ActionResult" object that represents the HTTP response that results from calling this action.</returns>
		public ActionResult ChangePagingStyle()
		{
			// The parameterless overload runs the action with the Default perspective and every
			// search, paging and display argument left null.
			return ChangePagingStyle(Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementPerspectiveEnum.Default
			, default(string)

			, default(int?)

			, default(long?)

			, default(long?)

			, default(int?)

			, default(bool?)

			, default(dataContracts.SentenceGroupIndexedSearchOrderParamDataContract?)

			, default(bool?)

			, default(string)

			, default(dataContracts.SentenceGroupTypeDataContract?)
);
		}

		/// <summary>
		/// Precondition: Model and its SearchCriteria must already be initialized, because this
		/// dereferences them. Null arguments are copied in as null, which overwrites any previous
		/// criteria.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.Code.Value = _changePagingStyleCode;
			Model.SearchCriteria.Value.GroupType.Value = _changePagingStyleGroupType;
		}

		/// <summary>
		/// Performs paging in the results list, starts at the the page specified as argument
		/// Generated method - do not modify
		/// </summary>
		/// <param name="perspective">
		/// (HiddenItem)
		/// </param>
		/// <param name="allWords2Search">
		/// (RegPxLine - string)
		/// Words to be searched
		/// </param>
		/// <param name="pageNumber">
		/// (DropDownList - int?)
		/// The requested page number (based on the "page size" value set for each group of results - e.g. document categories, document groups, documents)
		/// </param>
		/// <param name="startIdx">
		/// (k - long?)
		/// Page start index
		/// </param>
		/// <param name="endIdx">
		/// (k - long?)
		/// Page end index
		/// </param>
		/// <param name="currentPagingStyle">
		/// (k - int?)
		/// </param>
		/// <param name="displayAdvancedParams">
		/// (ak - bool?)
		/// </param>
		/// <param name="orderParam">
		/// (RegPxLine - Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchOrderParamDataContract?)
		/// An enumeration for the order type used
		/// </param>
		/// <param name="searchExecuted">
		/// (HiddenItem)
		/// </param>
		/// <param name="code">
		/// (RegPxLine - string)
		/// Words to be searched
		/// </param>
		/// <param name="groupType">
		/// (RegPxLine - Fenlalio.Translator.Services.Contracts.Core.SentenceGroupTypeDataContract?)
		/// The document group type
		/// </param>
		/// <returns>A "System.Web.Mvc.ActionResult" object that represents the HTTP response that results from calling this action.</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(
			Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementPerspectiveEnum? perspective
			, string allWords2Search
			, int? pageNumber
			, long? startIdx
			, long? endIdx
			, int? currentPagingStyle
			, bool? displayAdvancedParams
			, dataContracts.SentenceGroupIndexedSearchOrderParamDataContract? orderParam
			, bool? searchExecuted
			, string code
			, dataContracts.SentenceGroupTypeDataContract? groupType)
		{
			// The same sequence as ChangePagingStyle, using its own set of stored argument fields.
			_currentPerspective = perspective;
			_resultListGoToPageAllWords2Search = allWords2Search;
			_resultListGoToPagePageNumber = pageNumber;
			_resultListGoToPageStartIdx = startIdx;
			_resultListGoToPageEndIdx = endIdx;
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			_resultListGoToPageOrderParam = orderParam;
			_resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPageCode = code;
			_resultListGoToPageGroupType = groupType;
			if(this.ModelStorageEnabled == true) {
				ProcessResultListGoToPageBoundArguments();
				this.UpdateCurrentContextUrl();
			}
    		if (this.ModelStorageEnabled == false && this.Model == null)
			{
				if(!_currentPerspective.HasValue)
				_currentPerspective = perspective;
				// Unlike ChangePagingStyle, this sets AvoidCallingInitTransaction before the model
				// is initialized.
				AvoidCallingInitTransaction = true;
				InitializeModel(isTopInitAction: false, processBoundArguments: ProcessResultListGoToPageBoundArguments);
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Sentence Group Management"));
    		}
			ActionResult actionResult = new EmptyResult();
			// The credit key here is specific to this action, so its credits are checked and
			// charged apart from ChangePagingStyle.
			if(HasCreditsToPerformAction("SentenceGroupManagement.ResultListGoToPage"))
			{
				if(ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					actionResult = ResultListGoToPageInternal();
					ExecuteAfterActionMetaAction("ResultListGoToPage");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SentenceGroupManagement.ResultListGoToPage", "SentenceGroupManagement", "Translator");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					if(false == Request.IsAjaxRequest()) {
						InitializeElements();
						actionResult = View(this.ViewName, this.Model);
					}
				} 
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(false == Request.IsAjaxRequest()) {
					InitializeElements();
					actionResult = View(this.ViewName, this.Model);
 				}
			}
			return actionResult;
		}
		
		/// <summary>
		/// Performs paging in the results list, starts at the the page specified as argument
		/// Generated method - do not modify
		/// </summary>
		/// <returns>A "System.Web.Mvc.ActionResult" object that represents the HTTP response that results from calling this action.</returns>
		public ActionResult ResultListGoToPage()
		{
			// Runs with the Default perspective and all other arguments null. No page number or
			// index range is given.
			return ResultListGoToPage(Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementPerspectiveEnum.Default
			, default(string)

			, default(int?)

			, default(long?)

			, default(long?)

			, default(int?)

			, default(bool?)

			, default(dataContracts.SentenceGroupIndexedSearchOrderParamDataContract?)

			, default(bool?)

			, default(string)

			, default(dataContracts.SentenceGroupTypeDataContract?)
);
		}

		/// <summary>
		/// Precondition: Model and SearchCriteria must exist. Every field is overwritten, including
		/// with null, so the page shown depends only on these arguments.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
			Model.PageNumber.Value = _resultListGoToPagePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
			Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
			Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
			Model.SearchCriteria.Value.Code.Value = _resultListGoToPageCode;
			Model.SearchCriteria.Value.GroupType.Value = _resultListGoToPageGroupType;
		}
	}
}
