namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.Translator.Mvc.Core.Models;
	using Fenlalio.Translator.Mvc.Core.Controllers;
    using Fenlalio.Translator.Services.Contracts.Core;

	/// <summary>
	/// Controller for managing events on SentenceDisplay view.
	/// This partial class is Generated. 
	/// This file can be regenerated at any time so 
	/// any modifications made here will be lost.
	/// </summary>
	/// <creation-date> 16.11.2018. </creation-date>
	public abstract partial class SentenceDisplayControllerGenerated : TranslatorControllerBase<Fenlalio.Translator.Mvc.Core.Models.SentenceDisplayModel>
	{

		/// <summary>
		/// Action method for managing events on SentenceDisplay view.
		/// This is generated method and shouldn't be changed. 
		/// </summary>
		/// <returns>Returns result that should be rendered for this action by calling this.RenderReslut(result).</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ChangePagingStyle()
		{
			ActionResult result = new EmptyResult();

		    // Order matters: credits are checked first, then the before meta action, then the
		    // work, then the after meta action, and credits are charged last and only on success.
		    // A check that fails charges nothing.
		    if (this.HasCreditsToPerformAction("SentenceDisplay.ChangePagingStyle"))
		    {			
		    
    			if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
    			{
    				// Whatever ChangePagingStyleInternal returns is passed on even when
    				// IsActionSuccesful is false afterwards; that flag only decides whether
    				// credits are charged.
    				result = ChangePagingStyleInternal();
		
    				// if everything is OK then execute after action
    				this.ExecuteAfterActionMetaAction("ChangePagingStyle");

					if (IsActionSuccesful())
                    {					
					    // The key charged is prefixed with ScreenCode, while the key checked in
					    // HasCreditsToPerformAction has no prefix, so the two strings differ on
					    // purpose.
					    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SentenceDisplay.ChangePagingStyle", "SentenceDisplay", "Translator");
					}
    			}
    			else
    			{
    				// If action execution failed, we are setting message that action can't be done.
    				this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
    				// For Ajax requests the result stays an EmptyResult and only the message is
    				// set; a full request gets the whole view rebuilt so the message can be shown.
    				if(!Request.IsAjaxRequest()) 
    				{
    					InitializeElements();
    					result = View(this.ViewName, this.Model);
					}
    			}
			}
			else
			{
		    	// Nothing is charged on this path. The same Ajax and full request split as on the
		    	// failed meta action path applies.
		    	this.AddCreditsInsufficientMessage();			

				if(!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
			// The result is never null; it is at least the EmptyResult set at the top.
			return result;
		}

		/// <summary>
		/// Method that is calling data service function and saves the data on the model
		/// before view is rendered. We split this so developer can use this for any 
		/// other custom purposes.
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult ChangePagingStyleInternal()
		{
			// Elements are initialised before view actions, and both before the view is built, so
			// the rendered page reflects the current model.
			InitializeElements();
			InitializeViewActions();
			return View(this.ViewName, this.Model);
		}





		/// <summary>
		/// Action method for managing events on SentenceDisplay view.
		/// This is generated method and shouldn't be changed. 
		/// </summary>
		/// <returns>Returns result that should be rendered for this action by calling this.RenderReslut(result).</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RefreshSentenceValuesGrid(long? selectedSentenceId)
		{
			// The argument is kept in a field before anything else runs, so
			// ProcessRefreshSentenceValuesGridBoundArguments and the meta actions can read it. It
			// is stored even when model storage is off.
			_refreshSentenceValuesGridSelectedSentenceId = selectedSentenceId;

			// Don't bind into model if model storage is disabled
            if (this.ModelStorageEnabled)
            {
                // Binding runs before the credit check, so the model can change and the context
                // URL is updated even when the action is then refused for lack of credits.
                ProcessRefreshSentenceValuesGridBoundArguments();
				// Current Context URL needs to be updated since this is 
				// typical place to put it in.
				this.UpdateCurrentContextUrl();
				// We need to reset current context url in case model is changed in meta-action method.
                // This is convention, just make sure you don't call this on events that are not supposed to chage url.
                // For example, sorting and filtering. GetCurrentContextUrl() method can be overriden, 
            }

			ActionResult result = new EmptyResult();

		    // The action name checked and charged must match the one in the credit configuration;
		    // renaming the method without changing these strings would break the credit lookup.
		    if (this.HasCreditsToPerformAction("SentenceDisplay.RefreshSentenceValuesGrid"))
		    {			
		    
    			if (this.ExecuteBeforeActionMetaAction("RefreshSentenceValuesGrid"))
    			{
    				result = RefreshSentenceValuesGridInternal();
		
    				// if everything is OK then execute after action
    				this.ExecuteAfterActionMetaAction("RefreshSentenceValuesGrid");

					if (IsActionSuccesful())
                    {					
					    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SentenceDisplay.RefreshSentenceValuesGrid", "SentenceDisplay", "Translator");
					}
    			}
    			else
    			{
    				// If action execution failed, we are setting message that action can't be done.
    				this.AddExecuteBeforeActionFailedMessage("RefreshSentenceValuesGrid");
    				if(!Request.IsAjaxRequest()) 
    				{
    					InitializeElements();
    					result = View(this.ViewName, this.Model);
					}
    			}
			}
			else
			{
		    	this.AddCreditsInsufficientMessage();			

				if(!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Method that is calling data service function and saves the data on the model
		/// before view is rendered. We split this so developer can use this for any 
		/// other custom purposes.
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult RefreshSentenceValuesGridInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(this.ViewName, this.Model);
		}


		/// <summary>
		/// We are processing arguments that are going to be automatically mapped 
		/// into model. Specific developments are needed in some specific cases.
		/// This method is virtual so the content can be placed in someother class where
		/// developer notes are.
		/// </summary>
		protected virtual void ProcessRefreshSentenceValuesGridBoundArguments()
		{

		}



		/// <summary>
		/// Action method for managing events on SentenceDisplay view.
		/// This is generated method and shouldn't be changed. 
		/// </summary>
		/// <returns>Returns result that should be rendered for this action by calling this.RenderReslut(result).</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SelectHorizontalLanguage(long? selectedHorizontalLanguageId)
		{
			// Kept in a field for ProcessSelectHorizontalLanguageBoundArguments, the same way as
			// the refresh action; a null id is stored as given.
			_selectHorizontalLanguageSelectedHorizontalLanguageId = selectedHorizontalLanguageId;

			// Don't bind into model if model storage is disabled
            if (this.ModelStorageEnabled)
            {
                // As with the grid refresh, the argument is bound and the context URL updated
                // before credits are checked, so a refused action still leaves these changes in
                // place.
                ProcessSelectHorizontalLanguageBoundArguments();
				// Current Context URL needs to be updated since this is 
				// typical place to put it in.
				this.UpdateCurrentContextUrl();
				// We need to reset current context url in case model is changed in meta-action method.
                // This is convention, just make sure you don't call this on events that are not supposed to chage url.
                // For example, sorting and filtering. GetCurrentContextUrl() method can be overriden, 
            }

			ActionResult result = new EmptyResult();

		    if (this.HasCreditsToPerformAction("SentenceDisplay.SelectHorizontalLanguage"))
		    {			
		    
    			if (this.ExecuteBeforeActionMetaAction("SelectHorizontalLanguage"))
    			{
    				result = SelectHorizontalLanguageInternal();
		
    				// if everything is OK then execute after action
    				this.ExecuteAfterActionMetaAction("SelectHorizontalLanguage");

					if (IsActionSuccesful())
                    {					
					    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SentenceDisplay.SelectHorizontalLanguage", "SentenceDisplay", "Translator");
					}
    			}
    			else
    			{
    				// If action execution failed, we are setting message that action can't be done.
    				this.AddExecuteBeforeActionFailedMessage("SelectHorizontalLanguage");
    				if(!Request.IsAjaxRequest()) 
    				{
    					InitializeElements();
    					result = View(this.ViewName, this.Model);
					}
    			}
			}
			else
			{
		    	this.AddCreditsInsufficientMessage();			

				if(!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Method that is calling data service function and saves the data on the model
		/// before view is rendered. We split this so developer can use this for any 
		/// other custom purposes.
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult SelectHorizontalLanguageInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(this.ViewName, this.Model);
		}


		/// <summary>
		/// We are processing arguments that are going to be automatically mapped 
		/// into model. Specific developments are needed in some specific cases.
		/// This method is virtual so the content can be placed in someother class where
		/// developer notes are.
		/// </summary>
		protected virtual void ProcessSelectHorizontalLanguageBoundArguments()
		{

		}







		/// <summary>
		/// Action method for managing events on SentenceDisplay view.
		/// This is generated method and shouldn't be changed. 
		/// </summary>
		/// <returns>Returns result that should be rendered for this action by calling this.RenderReslut(result).</returns>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult SentencesGoToPage(int startIdx, int endIdx, int pageNumber, SentenceDisplayPerspectiveEnum? currentPerspective, SentenceDisplayInitActionEnum? currentInitAction)
		{
			// If model storage is turned off, model is destroyed on server side when processing every action 
			// therefore will be undefined for this current action method, so 
			// model needs to be initialized on the begining.
			if(!this.ModelStorageEnabled && this.Model == null)
			{
				// Without a stored model, these two values are kept in fields before
				// InitializeModel runs, so initialisation can read the perspective and init action
				// the client sent back with this post.
				_currentPerspective = currentPerspective;
				_currentInitAction = currentInitAction;
				// The init transaction is skipped here, so InitModelInternal neither calls the
				// service nor fills the model; the model is only built, and paging then works on
				// it.
				this.AvoidCallingInitTransaction = true;
				this.InitializeModel();
			}
			// Unlike the other actions, paging is not checked against or charged to credits here
			// and runs no before or after meta action; any such handling has to sit in
			// SentencesGoToPageInternal.
			return SentencesGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		protected abstract ActionResult SentencesGoToPageInternal(int startIdx, int endIdx, int pageNumber);





		/// <summary>
		/// Action method for managing events on SentenceDisplay view.
		/// This is generated method and shouldn't be changed. 
		/// </summary>
		/// <returns>Returns result that should be rendered for this action by calling this.RenderReslut(result).</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SentencesOrderBy(string columnId, string sort)
		{
			// Sorting goes straight to the internal method with no credit check, no meta actions
			// and no context URL change, so a sort never changes the URL.
			return SentencesOrderByInternal(columnId, sort);
		}

		/// <summary>
		/// Method that is calling data service function and saves the data on the model
		/// before view is rendered. We split this so developer can use this for any 
		/// other custom purposes.
		/// </summary>
		protected virtual ActionResult SentencesOrderByInternal(string columnId, string sort)
		{
			// By default nothing is rendered; a derived controller has to override this to sort
			// the sentences grid.
			return new EmptyResult();
		}





		/// <summary>
		/// Action method for managing events on SentenceDisplay view.
		/// This is generated method and shouldn't be changed. 
		/// </summary>
		/// <returns>Returns result that should be rendered for this action by calling this.RenderReslut(result).</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SentenceValuesOrderBy(string columnId, string sort)
		{
			return SentenceValuesOrderByInternal(columnId, sort);
		}

		/// <summary>
		/// Method that is calling data service function and saves the data on the model
		/// before view is rendered. We split this so developer can use this for any 
		/// other custom purposes.
		/// </summary>
		protected virtual ActionResult SentenceValuesOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
		}




		protected override void InitModelInternal()
		{
			// When paging has already built the model without a stored model, the service call is
			// skipped and the model keeps what InitializeModel gave it.
			if (!AvoidCallingInitTransaction)
			{
				InitSentenceDisplayModelResponseMessage initializeScreenResp = null;
				// The client is disposed before FillModel runs, so the response has to be fully
				// read while the using block is still open; it is read afterwards only as a
				// returned object.
				using (var service = new CoreServiceClient())
					{
						var initializeScreenReq = new InitSentenceDisplayModelRequestMessage(this.CurrentUserContext);
					
						FillInitModelRequestMessage(initializeScreenReq);
						initializeScreenResp = service.InitSentenceDisplayModel(initializeScreenReq);
					}					
				
				// FillModel reads resp members directly, so a null response from the service would
				// fail here.
				FillModel(initializeScreenResp);

				// The page name comes from the screen label table by ScreenCode, not from the
				// service response.
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SentenceDisplay"));

			}
		}

		protected virtual void FillModel(InitSentenceDisplayModelResponseMessage resp)
		{
			// Each node is overwritten only when the response carries a value; a null or empty
			// list leaves the earlier value in place rather than clearing it.
			if (resp.SentenceToDisplay != null)
            {
                this.Model.SentenceToDisplay.Value = CoreModelsAdapter.Transform(this.Model.SentenceToDisplay.Value, resp.SentenceToDisplay);
                // OriginalValue is set equal to Value, so a freshly loaded node starts out
                // unchanged and only later edits show up as differences.
                this.Model.SentenceToDisplay.OriginalValue = this.Model.SentenceToDisplay.Value;
            }
			// An empty list is treated like null: the old MatchingResults stay, so a search with
			// no results does not empty the grid.
			if (resp.MatchingResults != null && resp.MatchingResults.Count > 0)
            {
                this.Model.MatchingResults.Value = CoreModelsAdapter.Transform(this.Model.MatchingResults.Value, resp.MatchingResults);
                this.Model.MatchingResults.OriginalValue = this.Model.MatchingResults.Value;
            }
			if (resp.CurrentGroup != null)
            {
                this.Model.CurrentGroup.Value = CoreModelsAdapter.Transform(this.Model.CurrentGroup.Value, resp.CurrentGroup);
                this.Model.CurrentGroup.OriginalValue = this.Model.CurrentGroup.Value;
            }
			if (resp.CurrentGroupSentenceList != null && resp.CurrentGroupSentenceList.Count > 0)
            {
                this.Model.CurrentGroupSentenceList.Value = CoreModelsAdapter.Transform(this.Model.CurrentGroupSentenceList.Value, resp.CurrentGroupSentenceList);
                this.Model.CurrentGroupSentenceList.OriginalValue = this.Model.CurrentGroupSentenceList.Value;
            }
			if (resp.FallBackSentence != null)
            {
                this.Model.FallBackSentence.Value = CoreModelsAdapter.Transform(this.Model.FallBackSentence.Value, resp.FallBackSentence);
                this.Model.FallBackSentence.OriginalValue = this.Model.FallBackSentence.Value;
            }
			if (resp.PageNumber != null)
            {
                // Paging values are copied as given, so the server decides the page and range, for
                // example page 2 with start 10 and end 19.
                this.Model.PageNumber.Value = resp.PageNumber;
                this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
            }
			if (resp.StartIndex != null)
            {
                this.Model.StartIndex.Value = resp.StartIndex;
                this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
            }
			if (resp.EndIndex != null)
            {
                this.Model.EndIndex.Value = resp.EndIndex;
                this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
            }
			if (resp.CurrentPagingStyle.HasValue)
            {
                this.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                this.Model.CurrentPagingStyle.OriginalValue = this.Model.CurrentPagingStyle.Value;
            }
			if (resp.HorizontalLanguages != null && resp.HorizontalLanguages.Count > 0)
            {
                this.Model.HorizontalLanguages.Value = CoreModelsAdapter.Transform(this.Model.HorizontalLanguages.Value, resp.HorizontalLanguages);
                this.Model.HorizontalLanguages.OriginalValue = this.Model.HorizontalLanguages.Value;
            }
			if (resp.SelectedHorizontalLanguageId.HasValue)
            {
                this.Model.SelectedHorizontalLanguageId.Value = resp.SelectedHorizontalLanguageId;
                this.Model.SelectedHorizontalLanguageId.OriginalValue = this.Model.SelectedHorizontalLanguageId.Value;
            }
			// The hook runs after every node is filled, so overrides see the whole model.
			OnAfterFillModel();
		}

		protected virtual void FillInitModelRequestMessage(InitSentenceDisplayModelRequestMessage req)
		{
			// Any init action other than these two leaves ControllerInitActionName unset, and the
			// service gets no action name.
			if (Model.InitAction == SentenceDisplayInitActionEnum.Index)
            {
                req.ControllerInitActionName = SentenceDisplayInitActionEnum.Index.ToString();
            }

			if (Model.InitAction == SentenceDisplayInitActionEnum.IndexGroup)
            {
                req.ControllerInitActionName = SentenceDisplayInitActionEnum.IndexGroup.ToString();
            }

		}

		private INode SelectHorizontalLanguageIdNode
		{
			get { return this.Model.SelectedHorizontalLanguageId; }
		}
			/// <summary>
			/// The option is marked selected only when a language is selected and its id equals the
			/// item's id; with no selection, nothing is selected.
			/// </summary>
			private MVCViewOption GetHorizontalLanguagesOptionFor(HorizontalLanguageModelValueNode item)
			{
				return new MVCViewOption()
				{
					Text = item.Value.Name,
					Value = item.Value.Id,
					Selected = this.Model.SelectedHorizontalLanguageId.HasValue && this.Model.SelectedHorizontalLanguageId.Value.Equals(item.Value.Id.Value)
				};
			}
	}
}
