using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	/// <summary>
	/// Defines controller generated base methods for page HorizontalLanguageIndexedSearch.
	/// </summary>
	public abstract partial class HorizontalLanguageManagementControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementModel>
	{
		
		#region Index bound arguments
		
		#endregion
		
		#region ChangePagingStyle bound arguments
		
		#endregion
		
		/// <summary>
		/// Action controller to handle action PrintPDF of page.
		/// </summary>
		/// <param name="frmData">The Form data.</param>
		/// <returns>View base controller result model.</returns>
		public ActionResult PrintPDF(FormCollection frmData)
		{
			
			// Without model storage, a model is only created when none exists. PrintPDF does not
			// read any query arguments, so the model starts from its defaults before the form
			// values are applied.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				base.InitializeModel();
			}
			// Form values are applied before the credit check, so the re-rendered view on failure
			// shows what the user submitted.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("HorizontalLanguageManagement.PrintPDF"))
			{
				if (ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					result = PrintPDFInternal(frmData);
					ExecuteAfterActionMetaAction("PrintPDF");
					if (this.IsActionSuccesful())
					{
						// The credit key is ScreenCode followed by
						// ".HorizontalLanguageManagement.PrintPDF". This differs from the shorter
						// key checked in HasCreditsToPerformAction above.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HorizontalLanguageManagement.PrintPDF", "HorizontalLanguageManagement", "Translator");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PrintPDF");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Called with the update-view page model, during PrintPDF invocation and
		/// allows view inner-code to update user private values inside model, that
		/// was incorrectly inlined inside generated controller code.
		/// </summary>
		/// <param name="frmData">The Form data.</param>
		/// <returns>View base controller result model.</returns>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Fills the model with main form.
		/// </summary>
		/// <param name="frmData">The Form Data.</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
			return;
		}
		
		void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		void MainFormExtensibleAttributesUpdate()
		{
		}
		
		/// <summary>
		/// Should be called on Index Action ContructModel to solve a problem related with the fact that input parameters are not available.
		///            /// </summary>
		/// <returns> A new model</returns>
		protected override HorizontalLanguageManagementModel CreateModel()
		{
			// Passes _currentPerspective as it stands, which can be null if no perspective has
			// been set yet.
			return new HorizontalLanguageManagementModel(HorizontalLanguageManagementInitActionEnum.Index, this._currentPerspective);
		}
		
		#region Index
		
		/// <summary>
		/// Action controller to handle action Index of page.
		/// </summary>
		/// <param name="perspective">Perspective.</param>
		/// <param name="allWords2Search">All Words2Search.</param>
		/// <param name="pageNumber">Page Number.</param>
		/// <param name="startIdx">Start Idx.</param>
		/// <param name="endIdx">End Idx.</param>
		/// <param name="currentPagingStyle">Current Paging Style.</param>
		/// <param name="displayAdvancedParams">Is Display Advanced Parameters.</param>
		/// <param name="orderParam">Order Param.</param>
		/// <param name="searchExecuted">Search Executed.</param>
		/// <param name="name">Name.</param>
		/// <param name="code">Code.</param>
		/// <param name="state">State.</param>
		/// <returns>View base controller result model.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(HorizontalLanguageManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, HorizontalLanguageIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string code, BaseStateDataContract? state)
		{
			_currentPerspective = perspective;
			
			_indexAllWords2Search = allWords2Search;
			_indexPageNumber = pageNumber;
			_indexStartIdx = startIdx;
			_indexEndIdx = endIdx;
			_indexCurrentPagingStyle = currentPagingStyle;
			_indexDisplayAdvancedParams = displayAdvancedParams;
			_indexOrderParam = orderParam;
			_indexSearchExecuted = searchExecuted;
			_indexName = name;
			_indexCode = code;
			_indexState = state;

			// With model storage enabled a fresh model is built on every Index request, replacing
			// any stored one, and the step order matters: the bound arguments are applied before
			// SetModelDefaultValues and before the context URL is updated.
			if(this.ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// A missing perspective falls back to LastModifiedHorizontalLanguages here.
				// _currentPerspective itself stays null, so CreateModel would still receive null.
				this.Model = new HorizontalLanguageManagementModel(HorizontalLanguageManagementInitActionEnum.Index, _currentPerspective ?? HorizontalLanguageManagementPerspectiveEnum.LastModifiedHorizontalLanguages);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}

			// Without model storage, a model is only built when none exists yet; an existing model
			// is kept and the bound arguments are not applied to it.
			if(!this.ModelStorageEnabled && this.Model == null)
			{
				// Sets the fallback before InitializeModel, which may create the model through
				// CreateModel, and CreateModel reads _currentPerspective.
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = HorizontalLanguageManagementPerspectiveEnum.LastModifiedHorizontalLanguages;
				}

				base.InitializeModel(true, ProcessIndexBoundArguments);
				
				// Overwrites the page title after initialization using the screen label "Scope
				// Management" for this ScreenCode.
				this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Scope Management"));
			}
			ActionResult result = new EmptyResult();
			// Every action follows the same gate: check credits first, then the before-action meta
			// action, run the internal action, run the after-action meta action, and charge
			// credits only when the action reports success. A failed gate adds a message and
			// renders the full view only for non-AJAX requests. An AJAX request gets an
			// EmptyResult.
			if (HasCreditsToPerformAction("HorizontalLanguageManagement.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HorizontalLanguageManagement.Index", "HorizontalLanguageManagement", "Translator");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Action controller to handle action Index of page.
		/// </summary>
		/// <returns>View base controller result model.</returns>
		public ActionResult Index()
		{
			// The parameterless overload always uses the LastModifiedHorizontalLanguages
			// perspective with all search values null.
			return Index(HorizontalLanguageManagementPerspectiveEnum.LastModifiedHorizontalLanguages, default(string), default(int?), default(long?), default(long?), default(int?), default(bool?), default(HorizontalLanguageIndexedSearchOrderParamDataContract?), default(bool?), default(string), default(string), default(BaseStateDataContract?));
		}

		
		/// <summary>
		/// Process bounds arguments to the inside of MVC Model.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			// _currentPerspective, not _givenPerspective, is assigned by the actions shown here,
			// so this branch only runs when something else sets _givenPerspective; otherwise the
			// perspective is the one the model was constructed with.
			if(_givenPerspective != null)
			{
				Model.CurrentPerspective = _givenPerspective.Value;
			}
			// Copies every bound query value straight into the model, including nulls, so a value
			// missing from the request clears whatever the model held before.
			Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
			Model.PageNumber.Value = _indexPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
			Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
			Model.SearchExecuted.Value = _indexSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _indexName;
			Model.SearchCriteria.Value.Code.Value = _indexCode;
			Model.SearchCriteria.Value.State.Value = _indexState;
		}
		
		/// <summary>
		/// Index of HyperLink.
		/// </summary>
		/// <returns>HyperLink.</returns>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("Core/HorizontalLanguageManagement/Index");
			// Perspective is always present, which is why every optional parameter after it uses
			// '&'. Example: perspective AllHorizontalLanguages and page 2 gives
			// "Core/HorizontalLanguageManagement/Index?Perspective=AllHorizontalLanguages&PageNumber=2".
			builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			bool addSeparator = false;
			// Parameters with no value are left out entirely, so following the link leaves them
			// null in Index, as they were when the link was built.
			if (Model.SearchCriteria.HasValue)
			{
				if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
				{
					builder.Append((addSeparator) ? '?' : '&');
					builder.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Model.SearchCriteria.Value.AllWords2Search.Value ?? string.Empty));
					addSeparator = false;
				}
			}
			if (Model.PageNumber.HasValue)
			{
				builder.Append((addSeparator) ? '?' : '&');
				builder.AppendFormat("PageNumber={0}", Model.PageNumber);
				addSeparator = false;
			}
			if (Model.SearchCriteria.HasValue)
			{
				if (Model.SearchCriteria.Value.StartIdx.HasValue)
				{
					builder.Append((addSeparator) ? '?' : '&');
					builder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
					addSeparator = false;
				}
			}
			if (Model.SearchCriteria.HasValue)
			{
				if (Model.SearchCriteria.Value.EndIdx.HasValue)
				{
					builder.Append((addSeparator) ? '?' : '&');
					builder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
					addSeparator = false;
				}
			}
			if (Model.CurrentPagingStyle.HasValue)
			{
				builder.Append((addSeparator) ? '?' : '&');
				builder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				addSeparator = false;
			}
			if (Model.DisplayAdvancedParams.HasValue)
			{
				builder.Append((addSeparator) ? '?' : '&');
				builder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				addSeparator = false;
			}
			if (Model.SearchCriteria.HasValue)
			{
				if (Model.SearchCriteria.Value.OrderParam.HasValue)
				{
					builder.Append((addSeparator) ? '?' : '&');
					builder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
					addSeparator = false;
				}
			}
			if (Model.SearchExecuted.HasValue)
			{
				builder.Append((addSeparator) ? '?' : '&');
				builder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				addSeparator = false;
			}
			if (Model.SearchCriteria.HasValue)
			{
				if (Model.SearchCriteria.Value.Name.HasValue)
				{
					builder.Append((addSeparator) ? '?' : '&');
					builder.AppendFormat("Name={0}", Uri.EscapeDataString(Model.SearchCriteria.Value.Name.Value ?? string.Empty));
					addSeparator = false;
				}
			}
			if (Model.SearchCriteria.HasValue)
			{
				if (Model.SearchCriteria.Value.Code.HasValue)
				{
					builder.Append((addSeparator) ? '?' : '&');
					builder.AppendFormat("Code={0}", Uri.EscapeDataString(Model.SearchCriteria.Value.Code.Value ?? string.Empty));
					addSeparator = false;
				}
			}
			if (Model.SearchCriteria.HasValue)
			{
				if (Model.SearchCriteria.Value.State.HasValue)
				{
					builder.Append((addSeparator) ? '?' : '&');
					builder.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
					addSeparator = false;
				}
			}
			return builder.ToString();
		}
		
		#endregion
		
		/// <summary>
		/// Override method and obtain a HyperLink pointing to the page, using the query params from the Controller Model.
		/// </summary>
		/// <returns>HyperLink pointing to the page using the query params from the Controller Model.</returns>
		protected override string GetHyperLink()
		{
			string hyperlink = null;
			if(this.Model != null)
			{
				// Only the Index init action produces a link; any other init action, or a null
				// model, returns null.
				switch (Model.InitAction)
				{
				case HorizontalLanguageManagementInitActionEnum.Index:
					hyperlink = GetIndexHyperLink();
					break;
				}
			}
			return hyperlink;
		}
		
		/// <summary>
		/// Returns a bool for knowing if the controller is a management controller implementing custom core management controller.
		/// </summary>
		/// <returns>A bool for knowing if the controller is a management controller implementing custom core management controller.</returns>
		protected override bool IsMvcManagement()
		{
			return true;
		}
		
		/// <summary>
		/// Returns the current page based in the current perspective.
		/// </summary>
		/// <returns>The page id.</returns>
		protected override string GetPageId()
		{
			string pageId = null;
			// Each perspective maps to its own page id. An unmatched perspective gives null, and a
			// null model falls back to the Default page.
			if(Model != null)
			{
				if (Model.CurrentPerspective == HorizontalLanguageManagementPerspectiveEnum.Default)
				{
					pageId = "18000184";
				}
				else if (Model.CurrentPerspective == HorizontalLanguageManagementPerspectiveEnum.LastModifiedHorizontalLanguages)
				{
					pageId = "18000193";
				}
				else if (Model.CurrentPerspective == HorizontalLanguageManagementPerspectiveEnum.AllHorizontalLanguages)
				{
					pageId = "18000209";
				}
			}
			else
			{
				pageId = "18000184";
			}
			return pageId;
		}
		
		/// <summary>
		/// Returns the package for the current page based in the current perspective.
		/// </summary>
		/// <returns>The package.</returns>
		protected override string GetPackageId()
		{
			string packageId = null;
			// Package ids are "core." followed by the page id for the same perspective. Unlike
			// GetPageId, a null model gives a null package here.
			if(Model != null)
			{
				if (Model.CurrentPerspective == HorizontalLanguageManagementPerspectiveEnum.Default)
				{
					packageId = "core.18000184";
				}
				else if (Model.CurrentPerspective == HorizontalLanguageManagementPerspectiveEnum.LastModifiedHorizontalLanguages)
				{
					packageId = "core.18000193";
				}
				else if (Model.CurrentPerspective == HorizontalLanguageManagementPerspectiveEnum.AllHorizontalLanguages)
				{
					packageId = "core.18000209";
				}
			}
			return packageId;
		}
		
		#region ChangePagingStyle
		
		/// <summary>
		/// Action controller to handle action ChangePagingStyle of page.
		/// </summary>
		/// <param name="perspective">Perspective.</param>
		/// <param name="allWords2Search">All Words2Search.</param>
		/// <param name="pageNumber">Page Number.</param>
		/// <param name="startIdx">Start Idx.</param>
		/// <param name="endIdx">End Idx.</param>
		/// <param name="currentPagingStyle">Current Paging Style.</param>
		/// <param name="displayAdvancedParams">Is Display Advanced Parameters.</param>
		/// <param name="orderParam">Order Param.</param>
		/// <param name="searchExecuted">Search Executed.</param>
		/// <param name="name">Name.</param>
		/// <param name="code">Code.</param>
		/// <param name="state">State.</param>
		/// <returns>View base controller result model.</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(HorizontalLanguageManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, HorizontalLanguageIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string code, BaseStateDataContract? state)
		{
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

			// Unlike Index, this does not rebuild the model when storage is enabled; the bound
			// arguments are written over the existing model.
			if(this.ModelStorageEnabled)
			{
				ProcessChangePagingStyleBoundArguments();
				UpdateCurrentContextUrl();
			}

			if(!this.ModelStorageEnabled && this.Model == null)
			{
				// Assigning perspective again leaves the value null here; unlike Index, no
				// fallback perspective is applied.
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}

				// Passing false instead of Index's true changes how the base class initializes the
				// model; the flag's meaning is defined there.
				base.InitializeModel(false, ProcessChangePagingStyleBoundArguments);
				
				this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Scope Management"));
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("HorizontalLanguageManagement.ChangePagingStyle"))
			{
				if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					result = ChangePagingStyleInternal();
					ExecuteAfterActionMetaAction("ChangePagingStyle");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HorizontalLanguageManagement.ChangePagingStyle", "HorizontalLanguageManagement", "Translator");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Action controller to handle action ChangePagingStyle of page.
		/// </summary>
		/// <returns>View base controller result model.</returns>
		public ActionResult ChangePagingStyle()
		{
			// The parameterless overload uses the Default perspective, while Index's uses
			// LastModifiedHorizontalLanguages.
			return ChangePagingStyle(HorizontalLanguageManagementPerspectiveEnum.Default, default(string), default(int?), default(long?), default(long?), default(int?), default(bool?), default(HorizontalLanguageIndexedSearchOrderParamDataContract?), default(bool?), default(string), default(string), default(BaseStateDataContract?));
		}
		
		#endregion
	}
}
