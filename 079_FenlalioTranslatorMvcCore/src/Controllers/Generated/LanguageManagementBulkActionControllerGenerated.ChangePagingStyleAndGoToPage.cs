using System;
using System.Text;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	/// <summary>
	/// The base class for the <see cref="LanguageManagementBulkActionController"/> class.
	/// </summary>
	public abstract partial class LanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<LanguageManagementBulkActionModel>
	{
		#region Protected methods 
		
		/// <summary>
		/// Gets the url that points to the delete page with the current arguments.
		/// </summary>
		/// <returns>the full delete page URL</returns>
		protected virtual string GetDeleteHyperLink()
		{
			// The link is relative and starts at the area segment. Perspective always comes first
			// and opens the query string with '?'.
			StringBuilder sb = new StringBuilder();
			sb.Append("Core/LanguageManagementBulkAction/Delete");
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			
			// The flag starts false and is only ever set to false, so every optional argument
			// below is joined with '&' after Perspective. An argument is written only when its
			// wrapper holds a value, and the names match the parameter names that the paging
			// actions accept.
			bool flagstartQuestion = false;
			
			// AllWords2Search and the other criteria are read through SearchCriteria. Each test
			// checks the outer wrapper first, so a model without criteria still produces a link
			// that carries only Perspective plus the non-criteria arguments.
			if (Model.SearchCriteria.HasValue == true
			    && Model.SearchCriteria.Value.AllWords2Search.HasValue == true)
			{
				sb.Append(flagstartQuestion == true ? '?' : '&');
				sb.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Model.SearchCriteria.Value.AllWords2Search.Value ?? string.Empty));
				flagstartQuestion = false;
			} // End of the '<c>if</c>' statement
			
			if (Model.PageNumber.HasValue == true)
			{
				sb.Append(flagstartQuestion == true ? '?' : '&');
				sb.AppendFormat("PageNumber={0}", Model.PageNumber);
				flagstartQuestion = false;
			} // End of the '<c>if</c>' statement
			
			if (Model.SearchCriteria.HasValue == true
			    && Model.SearchCriteria.Value.StartIdx.HasValue == true)
			{
				sb.Append(flagstartQuestion == true ? '?' : '&');
				sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				flagstartQuestion = false;
			} // End of the '<c>if</c>' statement
			
			if (Model.SearchCriteria.HasValue == true
			    && Model.SearchCriteria.Value.EndIdx.HasValue == true)
			{
				sb.Append(flagstartQuestion == true ? '?' : '&');
				sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				flagstartQuestion = false;
			} // End of the '<c>if</c>' statement
			
			if (Model.CurrentPagingStyle.HasValue == true)
			{
				sb.Append(flagstartQuestion == true ? '?' : '&');
				sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				flagstartQuestion = false;
			} // End of the '<c>if</c>' statement
			
			if (Model.DisplayAdvancedParams.HasValue == true)
			{
				sb.Append(flagstartQuestion == true ? '?' : '&');
				sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				flagstartQuestion = false;
			} // End of the '<c>if</c>' statement
			
			if (Model.SearchCriteria.HasValue == true
			    && Model.SearchCriteria.Value.OrderParam.HasValue == true)
			{
				sb.Append(flagstartQuestion == true ? '?' : '&');
				sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				flagstartQuestion = false;
			} // End of the '<c>if</c>' statement
			
			if (Model.SearchExecuted.HasValue == true)
			{
				sb.Append(flagstartQuestion == true ? '?' : '&');
				sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				flagstartQuestion = false;
			} // End of the '<c>if</c>' statement
			
			if (Model.SearchCriteria.HasValue == true
			    && Model.SearchCriteria.Value.Name.HasValue == true)
			{
				sb.Append(flagstartQuestion == true ? '?' : '&');
				sb.AppendFormat("Name={0}", Uri.EscapeDataString(Model.SearchCriteria.Value.Name.Value ?? string.Empty));
				flagstartQuestion = false;
			} // End of the '<c>if</c>' statement
			
			if (Model.SearchCriteria.HasValue == true
			    && Model.SearchCriteria.Value.Code.HasValue == true)
			{
				sb.Append(flagstartQuestion == true ? '?' : '&');
				sb.AppendFormat("Code={0}", Uri.EscapeDataString(Model.SearchCriteria.Value.Code.Value ?? string.Empty));
				flagstartQuestion = false;
			} // End of the '<c>if</c>' statement
			
			if (Model.SearchCriteria.HasValue == true
			    && Model.SearchCriteria.Value.State.HasValue == true)
			{
				sb.Append(flagstartQuestion == true ? '?' : '&');
				sb.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
				flagstartQuestion = false;
			} // End of the '<c>if</c>' statement
			
			return sb.ToString();
		} // GetDeleteHyperLink
		
		/// <summary>
		/// Gets the URL pointing to this page with the arguments stored in the current model.
		/// </summary>
		/// <returns>the full URL pointing to this page or <c>null</c> if there is no model or no matching init action</returns>       
		protected override string GetHyperLink()
		{
			// The result stays null when there is no model. It also stays null when InitAction is
			// none of Activate, Deactivate or Delete, so callers must accept a null link.
			string hLink = null;
			if (Model != null)
			{
				if(Model.InitAction == LanguageManagementBulkActionInitActionEnum.Activate)
				{
					hLink = GetActivateHyperLink();
				} // End of the 'GetActivateHyperLink' action test
				else if(Model.InitAction == LanguageManagementBulkActionInitActionEnum.Deactivate)
				{
					hLink = GetDeactivateHyperLink();
				} // End of the 'GetDeactivateHyperLink' action test
				else if(Model.InitAction == LanguageManagementBulkActionInitActionEnum.Delete)
				{
					hLink = GetDeleteHyperLink();
				} // End of the 'GetDeleteHyperLink' action test
			} // End of the '<c>if</c>' statement
			return hLink;			
		} // GetHyperLink

		/// <summary>
		/// Gets the ID of the page that contains this controller.
		/// </summary>
		/// <returns>the page id</returns>
		protected override string GetPageId()
		{
			// Each perspective maps to its own page id, and GetPackageId uses the same numbers
			// with a "core." prefix. Keep the two methods in step when adding a perspective.
			string pageId = null;
			if (Model != null)
			{
				// A model whose perspective matches none of the four branches yields null here,
				// even though a missing model falls back to the search page.
				if(Model.CurrentPerspective == LanguageManagementBulkActionPerspectiveEnum.Default)
				{
					pageId = "18000023";
				} // End of the 'LanguageManagementBulkActionPerspectiveEnum.Default' perspective test
				else if(Model.CurrentPerspective == LanguageManagementBulkActionPerspectiveEnum.Activate)
				{
					pageId = "18000032";
				} // End of the 'LanguageManagementBulkActionPerspectiveEnum.Activate' perspective test
				else if(Model.CurrentPerspective == LanguageManagementBulkActionPerspectiveEnum.Deactivate)
				{
					pageId = "18000041";
				} // End of the 'LanguageManagementBulkActionPerspectiveEnum.Deactivate' perspective test
				else if(Model.CurrentPerspective == LanguageManagementBulkActionPerspectiveEnum.Delete)
				{
					pageId = "18000050";
				} // End of the 'LanguageManagementBulkActionPerspectiveEnum.Delete' perspective test
			} // End of the '<c>if</c>' statement
			else
			{
				// Without a model, the search-language page id is returned. GetPackageId returns
				// null in the same case.
				pageId = "18000023";
			} // End of the '<c>else</c>' branch
			return pageId;
		} // GetPageId
		
		/// <summary>
		/// Returns the ID of the package that contains this controller.
		/// </summary>
		/// <returns>the package ID</returns>
		protected override string GetPackageId()
		{
			string packageId = null;
			if (Model != null)
			{
				if(Model.CurrentPerspective == LanguageManagementBulkActionPerspectiveEnum.Default)
				{
					packageId = "core.18000023";
				} // End of the 'LanguageManagementBulkActionPerspectiveEnum.Default' perspective test
				else if(Model.CurrentPerspective == LanguageManagementBulkActionPerspectiveEnum.Activate)
				{
					packageId = "core.18000032";
				} // End of the 'LanguageManagementBulkActionPerspectiveEnum.Activate' perspective test
				else if(Model.CurrentPerspective == LanguageManagementBulkActionPerspectiveEnum.Deactivate)
				{
					packageId = "core.18000041";
				} // End of the 'LanguageManagementBulkActionPerspectiveEnum.Deactivate' perspective test
				else if(Model.CurrentPerspective == LanguageManagementBulkActionPerspectiveEnum.Delete)
				{
					packageId = "core.18000050";
				} // End of the 'LanguageManagementBulkActionPerspectiveEnum.Delete' perspective test
			} // End of the '<c>if</c>' statement
			return packageId;
		} // GetPackageId
		
		/// <summary>
		/// Event handler for the <see cref="Fenlalio.Translator.Mvc.Core.Controllers.LanguageManagementBulkActionController.ChangePagingStyle"/> action.
		/// </summary>        
		/// <param name="perspective">the '<c>Perspective</c>' argument</param>
		/// <param name="currentInitAction">the '<c>CurrentInitAction</c>' argument</param>
		/// <param name="allWords2Search">the '<c>AllWords2Search</c>' argument</param>
		/// <param name="pageNumber">the '<c>PageNumber</c>' argument</param>
		/// <param name="startIdx">the '<c>StartIdx</c>' argument</param>
		/// <param name="endIdx">the '<c>EndIdx</c>' argument</param>
		/// <param name="currentPagingStyle">the '<c>CurrentPagingStyle</c>' argument</param>
		/// <param name="displayAdvancedParams">the '<c>DisplayAdvancedParams</c>' argument</param>
		/// <param name="orderParam">the '<c>OrderParam</c>' argument</param>
		/// <param name="searchExecuted">the '<c>SearchExecuted</c>' argument</param>
		/// <param name="name">the '<c>Name</c>' argument</param>
		/// <param name="code">the '<c>Code</c>' argument</param>
		/// <param name="state">the '<c>State</c>' argument</param>
		/// <returns>the action result</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(
			LanguageManagementBulkActionPerspectiveEnum? perspective,
			LanguageManagementBulkActionInitActionEnum? currentInitAction,
			string allWords2Search,
			int? pageNumber,
			Int64? startIdx,
			Int64? endIdx,
			int? currentPagingStyle,
			bool? displayAdvancedParams,
			LanguageIndexedSearchOrderParamDataContract? orderParam,
			bool? searchExecuted,
			string name,
			string code,
			BaseStateDataContract? state)
		{			
			// All arguments are copied into fields before any model work.
			// ProcessChangePagingStyleBoundArguments reads only these fields, and InitializeModel
			// calls it back as the bind step, so the copy must come first.
			_currentPerspective = perspective;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleName = name;
			_changePagingStyleCode = code;
			_changePagingStyleState = state;
			
			// With model storage, the arguments are bound onto the model that already exists. The
			// context URL is then refreshed so it reflects the new values.
			if (ModelStorageEnabled == true)
			{
				ProcessChangePagingStyleBoundArguments();
				UpdateCurrentContextUrl();
			} // End of the '<c>if</c>' statement
			
			// A fresh model is built only when storage is off and no model exists. Binding happens
			// inside InitializeModel through the callback, not by a separate call afterwards.
			if (ModelStorageEnabled == false
			    && Model == null)
			{
				if(_currentPerspective == null)
				{
					_currentPerspective = perspective;
				} // End of the '_currentPerspective' set test
				
				// The init action must be set before InitializeModel, which builds the model for
				// that action.
				_currentInitAction = currentInitAction;
				
				InitializeModel(isTopInitAction: false, 
				                processBoundArguments: ProcessChangePagingStyleBoundArguments);
				// The page name is set after initialization, because Model is only guaranteed to
				// exist at this point.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Language Bulk Action"));
			} // End of the '<c>if</c>' statement
			
			// If an Ajax request fails the credit or pre-action check, this empty result is
			// returned and only the message is added.
			ActionResult ar = new EmptyResult();
			
			// Order is fixed: credit check, BeforeAction, the internal action, AfterAction, then
			// credit use. Credit is recorded only when the action reports success, and only after
			// AfterAction has run.
			if(HasCreditsToPerformAction("LanguageManagementBulkAction.ChangePagingStyle") == true)
			{
				if(ExecuteBeforeActionMetaAction("ChangePagingStyle") == true)
				{
					ar = ChangePagingStyleInternal();
					
					// execute the 'AfterAction' event
					ExecuteAfterActionMetaAction("ChangePagingStyle"); 
					
					// add the credit usage for this action 
					if(IsActionSuccesful() == true)
					{
						// The credit type code is prefixed with ScreenCode, so the same action is
						// counted separately per screen.
						CreditManagementHelper.CreditViewAction(
							ctr: this,
							actionName: ScreenCode + ".LanguageManagementBulkAction.ChangePagingStyle", 
							transactionName: "LanguageManagementBulkAction",
							transactionReference:"Translator");
					} // End of the 'IsActionSuccesful' test
				} // End of the 'ExecuteBeforeActionMetaAction' test
				else
				{
					// When BeforeAction refuses, the internal action and AfterAction never run and
					// no credit is used. A normal request gets the full view re-rendered with the
					// current model.
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					if(Request.IsAjaxRequest() == false)
					{
						// Elements are initialized before the view is rendered so the page can be
						// drawn without the internal action having run.
						InitializeElements();
						ar = View(ViewName, Model);
					} // End of the 'Request.IsAjaxRequest' test
				} // End of the 'else' branch				
			} // End of the 'HasCreditsToPerformAction' test
			else
			{
				// Without credits, neither meta action runs and nothing is recorded.
				AddCreditsInsufficientMessage();
				if(Request.IsAjaxRequest() == false)
				{
					InitializeElements();
					ar = View(ViewName, Model);
				} // End of the 'Request.IsAjaxRequest' test
			} // End of the 'else' branch
			
			return ar;
		} // ChangePagingStyle

					
		/// <summary>
		/// Stores the arguments of the '<c>ChangePagingStyle</c>' action
		/// in the current model.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			// Every criterion is overwritten, so an argument missing from the request clears the
			// stored value to null rather than keeping the old one. This assumes SearchCriteria
			// and each wrapper already exist on the model.
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
			Model.SearchCriteria.Value.Code.Value = _changePagingStyleCode;
			Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
		} // ProcessChangePagingStyleBoundArguments

		/// <summary>
		/// Event handler for the <see cref="Fenlalio.Translator.Mvc.Core.Controllers.LanguageManagementBulkActionController.ResultListGoToPage"/> action.
		/// </summary>        
		/// <param name="perspective">the '<c>Perspective</c>' argument</param>
		/// <param name="currentInitAction">the '<c>CurrentInitAction</c>' argument</param>
		/// <param name="allWords2Search">the '<c>AllWords2Search</c>' argument</param>
		/// <param name="pageNumber">the '<c>PageNumber</c>' argument</param>
		/// <param name="startIdx">the '<c>StartIdx</c>' argument</param>
		/// <param name="endIdx">the '<c>EndIdx</c>' argument</param>
		/// <param name="currentPagingStyle">the '<c>CurrentPagingStyle</c>' argument</param>
		/// <param name="displayAdvancedParams">the '<c>DisplayAdvancedParams</c>' argument</param>
		/// <param name="orderParam">the '<c>OrderParam</c>' argument</param>
		/// <param name="searchExecuted">the '<c>SearchExecuted</c>' argument</param>
		/// <param name="name">the '<c>Name</c>' argument</param>
		/// <param name="code">the '<c>Code</c>' argument</param>
		/// <param name="state">the '<c>State</c>' argument</param>
		/// <returns>the action result</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(
			LanguageManagementBulkActionPerspectiveEnum? perspective,
			LanguageManagementBulkActionInitActionEnum? currentInitAction,
			string allWords2Search,
			int? pageNumber,
			Int64? startIdx,
			Int64? endIdx,
			int? currentPagingStyle,
			bool? displayAdvancedParams,
			LanguageIndexedSearchOrderParamDataContract? orderParam,
			bool? searchExecuted,
			string name,
			string code,
			BaseStateDataContract? state)
		{			
			// Same ordering rule as ChangePagingStyle. The fields must be filled before the bind
			// callback reads them.
			_currentPerspective = perspective;
			_resultListGoToPageAllWords2Search = allWords2Search;
			_resultListGoToPagePageNumber = pageNumber;
			_resultListGoToPageStartIdx = startIdx;
			_resultListGoToPageEndIdx = endIdx;
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			_resultListGoToPageOrderParam = orderParam;
			_resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPageName = name;
			_resultListGoToPageCode = code;
			_resultListGoToPageState = state;
			
			// Stored models receive the new page arguments directly, then the context URL is
			// rebuilt from them.
			if (ModelStorageEnabled == true)
			{
				ProcessResultListGoToPageBoundArguments();
				UpdateCurrentContextUrl();
			} // End of the '<c>if</c>' statement
			
			if (ModelStorageEnabled == false
			    && Model == null)
			{
				if(_currentPerspective == null)
				{
					_currentPerspective = perspective;
				} // End of the '_currentPerspective' set test
				
				// The init action is recorded before the model is built, as in ChangePagingStyle.
				_currentInitAction = currentInitAction;
				
				// Only this action sets AvoidCallingInitTransaction before initializing the model.
				// ChangePagingStyle leaves it unchanged, so the two initializations can differ.
				AvoidCallingInitTransaction = true;
				InitializeModel(isTopInitAction: false, 
				                processBoundArguments: ProcessResultListGoToPageBoundArguments);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Language Bulk Action"));
			} // End of the '<c>if</c>' statement
			
			ActionResult ar = new EmptyResult();
			
			// Same sequence as ChangePagingStyle, under its own credit code.
			if(HasCreditsToPerformAction("LanguageManagementBulkAction.ResultListGoToPage") == true)
			{
				if(ExecuteBeforeActionMetaAction("ResultListGoToPage") == true)
				{
					ar = ResultListGoToPageInternal();
					
					// execute the 'AfterAction' event
					ExecuteAfterActionMetaAction("ResultListGoToPage"); 
					
					// add the credit usage for this action 
					if(IsActionSuccesful() == true)
					{
						// Credit is recorded under a ResultListGoToPage code, separate from
						// ChangePagingStyle.
						CreditManagementHelper.CreditViewAction(
							ctr: this,
							actionName: ScreenCode + ".LanguageManagementBulkAction.ResultListGoToPage", 
							transactionName: "LanguageManagementBulkAction",
							transactionReference:"Translator");
					} // End of the 'IsActionSuccesful' test
				} // End of the 'ExecuteBeforeActionMetaAction' test
				else
				{
					// A refusal here skips the page change. A normal request re-renders the view
					// with whatever the model holds.
					AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					if(Request.IsAjaxRequest() == false)
					{
						InitializeElements();
						ar = View(ViewName, Model);
					} // End of the 'Request.IsAjaxRequest' test
				} // End of the 'else' branch				
			} // End of the 'HasCreditsToPerformAction' test
			else
			{
				// Insufficient credits leave the model bound to the new arguments, but the
				// internal action does not run.
				AddCreditsInsufficientMessage();
				if(Request.IsAjaxRequest() == false)
				{
					InitializeElements();
					ar = View(ViewName, Model);
				} // End of the 'Request.IsAjaxRequest' test
			} // End of the 'else' branch
			
			return ar;
		} // ResultListGoToPage

					
		/// <summary>
		/// Stores the arguments of the '<c>ResultListGoToPage</c>' action
		/// in the current model.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			// Arguments absent from the request are stored as null, replacing earlier search
			// values. SearchCriteria must be present on the model.
			Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
			Model.PageNumber.Value = _resultListGoToPagePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
			Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
			Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
			Model.SearchCriteria.Value.Code.Value = _resultListGoToPageCode;
			Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
		} // ProcessResultListGoToPageBoundArguments
		#endregion Protected methods
	} // End of the 'LanguageManagementBulkActionControllerGenerated' class
} // End of the 'Fenlalio.Translator.Mvc.Core.Controllers.Generated' namespace
