#pragma warning disable 1591

using System.Web.Mvc;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    
    
    /// <summary>
    /// Controller Fenlalio.Translator.Mvc.Core.Controllers.Generated.LanguageManagementControllerGenerated
    /// </summary>
    public abstract partial class LanguageManagementControllerGenerated : Fenlalio.Translator.Mvc.TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.LanguageManagementModel>
    {
        
        #region Helper Methods
        /// <summary>
        /// Gets the index hyperlink.
        /// </summary>
        /// <returns></returns>
        protected virtual string GetIndexHyperLink()
        {
            var sb = new System.Text.StringBuilder();

            sb.Append("Core/LanguageManagement/Index");
			
            // Perspective is always written first, so the query string always begins with '?' and
            // every later parameter is joined with '&'. Example:
            // "Core/LanguageManagement/Index?Perspective=Default&PageNumber=2&CurrentPagingStyle=1".
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);

            bool isFirstParameter = false;

            // Search-criteria parameters are added only when SearchCriteria itself has a value.
            // Parameters appear in this fixed order and each is skipped when its own value is
            // unset.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                sb.Append(isFirstParameter ? '?' : '&');
                sb.AppendFormat("AllWords2Search={0}", System.Uri.EscapeDataString(this.Model.SearchCriteria.Value.AllWords2Search.Value ?? string.Empty)); isFirstParameter = false;
            }

            if (this.Model.PageNumber.HasValue)
            {
                sb.Append(isFirstParameter ? '?' : '&');
                sb.AppendFormat("PageNumber={0}", this.Model.PageNumber); isFirstParameter = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                sb.Append(isFirstParameter ? '?' : '&');
                sb.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx); isFirstParameter = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                sb.Append(isFirstParameter ? '?' : '&');
                sb.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx); isFirstParameter = false;
            }

			if (this.Model.CurrentPagingStyle.HasValue)
            {
                sb.Append(isFirstParameter ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle); isFirstParameter = false;
            }

            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                sb.Append(isFirstParameter ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams); isFirstParameter = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                sb.Append(isFirstParameter ? '?' : '&');
                sb.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam); isFirstParameter = false;
            }

            if (this.Model.SearchExecuted.HasValue)
            {
                sb.Append(isFirstParameter ? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted); isFirstParameter = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
            {
                sb.Append(isFirstParameter ? '?' : '&');
                sb.AppendFormat("Name={0}", System.Uri.EscapeDataString(this.Model.SearchCriteria.Value.Name.Value ?? string.Empty)); isFirstParameter = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Code.HasValue)
            {
                sb.Append(isFirstParameter ? '?' : '&');
                sb.AppendFormat("Code={0}", System.Uri.EscapeDataString(this.Model.SearchCriteria.Value.Code.Value ?? string.Empty)); isFirstParameter = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
            {
                sb.Append(isFirstParameter ? '?' : '&');
                sb.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State); isFirstParameter = false;
            }
			
            // The path has no leading slash, so the caller decides what it is resolved against.
            return sb.ToString();
        }
		
		/// <summary>
		/// Gets the screen action url.
		/// </summary>
		/// <returns></returns>
		protected override string GetHyperLink()
		{
			// The result is null unless a model exists and was initialized by the Index action.
			// Any other init action leaves this screen without a return link.
			string url = null;

			if (this.Model != null && this.Model.InitAction == Fenlalio.Translator.Mvc.Core.Models.LanguageManagementInitActionEnum.Index)
				url = this.GetIndexHyperLink();

			return url;
		}
		
		/// <summary>
		/// Determines if the current action should be bind into some specific entity.
		/// NOTE: This duty should be declared in the screen map, under functional entities element, by marking the functional entity as MvcEntityControllerActionManagement
		/// </summary>
		/// <returns></returns>
		protected override bool IsMvcManagement()
		{
			// Always true, so every action on this screen is managed as an MVC entity action.
			return true;
		}
		
		/// <summary>
		/// Gets unique identification of the screen by the data base, generated by the app modeler
		/// </summary>
		/// <returns></returns>
		protected override string GetPageId()
		{
			// Each perspective has its own page identifier. A model whose perspective matches none
			// of these branches yields null.
			string pageId = null;
            
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.LanguageManagementPerspectiveEnum.Default)
                    pageId = "18000388";
                else if (this.Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.LanguageManagementPerspectiveEnum.LastModifiedLanguages)
                    pageId = "18000397";
                else if (this.Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.LanguageManagementPerspectiveEnum.AllLanguages)
                    pageId = "18000403";
                else if (this.Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.LanguageManagementPerspectiveEnum.ActiveLanguages)
                    pageId = "18000412";
                else if (this.Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.LanguageManagementPerspectiveEnum.InactiveLanguages)
                    pageId = "18000421";
            }
            else
                pageId = "18000388";
			
			return pageId;
		}
		
		/// <summary>
		/// Gets unique identifier of the parent package, generated by the app modeler.
		/// Here, composite key is composed by context of package combined with the screen code.
		/// </summary>
		/// <returns></returns>
		protected override string GetPackageId()
		{
			// The package identifier is "core." followed by the matching page identifier, for
			// example "core.18000397" for LastModifiedLanguages.
			string pkgId = null;
            
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.LanguageManagementPerspectiveEnum.Default)
                    pkgId = "core.18000388";
                else if (this.Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.LanguageManagementPerspectiveEnum.LastModifiedLanguages)
                    pkgId = "core.18000397";
                else if (this.Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.LanguageManagementPerspectiveEnum.AllLanguages)
                    pkgId = "core.18000403";
                else if (this.Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.LanguageManagementPerspectiveEnum.ActiveLanguages)
                    pkgId = "core.18000412";
                else if (this.Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.LanguageManagementPerspectiveEnum.InactiveLanguages)
                    pkgId = "core.18000421";
            }
			
			// Null when there is no model or the perspective is not matched.
			return pkgId;
		}
		#endregion
		
        #region MVC Actions
		/// <summary>
		/// Metaaction: [searchSchema]
		/// Updates the search schema into controller model
		/// </summary>
		/// <param name="perspective">Property value for perspective needed to load default data into search model when state is removed by metaaction LoadDefaultData (via manage state). Will be used in forgetState method in cc.</param>
		/// <param name="allWords2Search"></param>
		/// <param name="pageNumber"></param>
		/// <param name="startIdx"></param>
		/// <param name="endIdx"></param>
		/// <param name="currentPagingStyle"></param>
		/// <param name="displayAdvancedParams"></param>
		/// <param name="orderParam"></param>
		/// <param name="searchExecuted"></param>
		/// <param name="name"></param>
		/// <param name="code"></param>
		/// <param name="state"></param>
		/// <returns></returns>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult ChangePagingStyle(System.Nullable<Fenlalio.Translator.Mvc.Core.Models.LanguageManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string code, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
		{
			// The bound arguments are kept in fields because
			// ProcessChangePagingStyleBoundArguments takes no parameters. It reads them later,
			// either directly or as the callback passed to InitializeModel.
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
			
            // With model storage enabled, the stored model is expected to exist already, because
            // the bound arguments are written straight into it before the context URL is
            // refreshed.
            if (this.ModelStorageEnabled)
            {
				ProcessChangePagingStyleBoundArguments();

                this.UpdateCurrentContextUrl();
            }
			
			// Without model storage, a missing model is rebuilt here and the bound arguments are
			// applied through the callback during initialization.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (_currentPerspective == null)
					_currentPerspective = perspective;
				
				this.InitializeModel(false, this.ProcessChangePagingStyleBoundArguments);
				
				// The page name is set only when the model is created here, and it falls back to
				// "Language Management" as its label.
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Language Management"));
			}

			// If the action is refused on an AJAX request, this empty result is what gets
			// returned.
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			
			// Credits are checked before the before-action meta-action runs. Usage is recorded
			// only when the action succeeds, under ScreenCode +
			// ".LanguageManagement.ChangePagingStyle".
			if (this.HasCreditsToPerformAction("LanguageManagement.ChangePagingStyle"))
			{
				if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					result = ChangePagingStyleInternal();

					// The after-action meta-action runs whether or not the internal action
					// succeeded. Only the credit charge depends on IsActionSuccesful.
					this.ExecuteAfterActionMetaAction("ChangePagingStyle");

					if (this.IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LanguageManagement.ChangePagingStyle", "LanguageManagement", "Translator");
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");

					if (!this.Request.IsAjaxRequest())
					{                        
						// Elements are initialized before the view is rendered so that the page
						// still displays after the failure message is added.
						this.InitializeElements();
						result = View(this.ViewName, this.Model); // NOTE: cannot use "return View()", because ToString() uses a lot of CPU
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();

				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, this.Model); // NOTE: cannot use "return View()", because ToString() uses a lot of CPU
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Metaaction: [searchSchema]
		/// Updates the search schema into controller model
		/// </summary>
		/// <returns></returns>
		public System.Web.Mvc.ActionResult ChangePagingStyle() { return ChangePagingStyle(Fenlalio.Translator.Mvc.Core.Models.LanguageManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null); }
		
		/// <summary>
		/// Auxiliary method to ChangePagingStyle action which parses the bound arguments values into the model data objects.
		/// NOTE: this method may NOT be overriden in ControllerBase NOR sub classes NOR reflected beyond autogenerated class!
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			// Every field is overwritten, including with null when the argument was absent, so
			// omitted query values clear earlier state. SearchCriteria must already hold a value.
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			this.Model.PageNumber.Value = _changePagingStylePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			this.Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			this.Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			this.Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
			this.Model.SearchCriteria.Value.Code.Value = _changePagingStyleCode;
			this.Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
		}
		
		/// <summary>
		/// Metaaction: [searchSchema]
		/// Updates the search schema into controller model
		/// </summary>
		/// <param name="perspective">Property value for perspective needed to load default data into search model when state is removed by metaaction LoadDefaultData (via manage state). Will be used in forgetState method in cc.</param>
		/// <param name="allWords2Search"></param>
		/// <param name="pageNumber"></param>
		/// <param name="startIdx"></param>
		/// <param name="endIdx"></param>
		/// <param name="currentPagingStyle"></param>
		/// <param name="displayAdvancedParams"></param>
		/// <param name="orderParam"></param>
		/// <param name="searchExecuted"></param>
		/// <param name="name"></param>
		/// <param name="code"></param>
		/// <param name="state"></param>
		/// <returns></returns>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult ResultListGoToPage(System.Nullable<Fenlalio.Translator.Mvc.Core.Models.LanguageManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string code, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
		{
			// This follows the same pattern as ChangePagingStyle: the arguments are stored in
			// fields for the parameterless ProcessResultListGoToPageBoundArguments.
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
			
            if (this.ModelStorageEnabled)
            {
				ProcessResultListGoToPageBoundArguments();

                this.UpdateCurrentContextUrl();
            }
			
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (_currentPerspective == null)
					_currentPerspective = perspective;
				
				// Unlike ChangePagingStyle, moving to another page asks initialization to skip the
				// init transaction while the model is rebuilt.
				this.AvoidCallingInitTransaction = true;
				
				this.InitializeModel(false, this.ProcessResultListGoToPageBoundArguments);
				
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Language Management"));
			}

			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			
			// Credit key and usage record use the ResultListGoToPage action name. Everything else
			// follows the same steps as ChangePagingStyle.
			if (this.HasCreditsToPerformAction("LanguageManagement.ResultListGoToPage"))
			{
				if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					result = ResultListGoToPageInternal();

					this.ExecuteAfterActionMetaAction("ResultListGoToPage");

					if (this.IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LanguageManagement.ResultListGoToPage", "LanguageManagement", "Translator");
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

					if (!this.Request.IsAjaxRequest())
					{                        
						this.InitializeElements();
						result = View(this.ViewName, this.Model); // NOTE: cannot use "return View()", because ToString() uses a lot of CPU
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();

				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, this.Model); // NOTE: cannot use "return View()", because ToString() uses a lot of CPU
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Metaaction: [searchSchema]
		/// Updates the search schema into controller model
		/// </summary>
		/// <returns></returns>
		public System.Web.Mvc.ActionResult ResultListGoToPage() { return ResultListGoToPage(Fenlalio.Translator.Mvc.Core.Models.LanguageManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null); }
        #endregion
    }
}
#pragma warning restore 1591
