/*
 * Supports a bulk-action page over application user profiles. It turns the model's search criteria
 * and paging indexes into query parameters for the AppProfiles service, runs actions on the
 * selected profiles, and renders the search widget, title spans, result grid and form straight to
 * the HTTP response output. The protected view-element fields are shared state that must be built
 * before anything renders them, and InitializeFieldsPartial builds the form only while it is still
 * null. A bulk action calls the supplied delegate with the selected ids, clears the selection,
 * searches again from the first page, redraws the grid and queues a message. Default page sizes
 * come from the DefaultGridPageSize app setting.
 */
using System;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.Messages;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
	public abstract partial class ApplicationProfileManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementBulkActionModel>
	{

		
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		


		// <summary>
		// Fills the <see cref="InitApplicationProfileManagementBulkActionModelRequestMessage"/> with all the relevant info that the service need to have.
		// </summary>
		// <param name="req">The service call request message that is to need to be filled with relevant info.</param>
		protected virtual void FillInitModelRequestMessage(InitApplicationProfileManagementBulkActionModelRequestMessage req)
		{
			// A new parameters object is made on every call and filled by FillQueryParameters, so
			// initialisation sends the same filters and paging a later search would.
			req.InitialSearchParameters = new ApplicationUserProfileSearchQueryParametersDataContract();
			var currentPerspective = Model.CurrentPerspective;
			FillQueryParameters(req.InitialSearchParameters);
		}
		
		
		protected void SetUpGridTitle()
		{
			// Four title spans get empty wrappers. The grid title span is left alone, so it keeps
			// the text it already has.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}
		
		public virtual void SetGridState()
		{
			//Configures PagingState
			if(Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value.HasValue)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
			}
			else if(Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value.HasValue)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
			}

			//Configures Pager
			if(Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				// This runs only when a page number is set and the grid has an active paginator.
				// The page size is read from DefaultGridPageSize on every call, and int.Parse
				// throws if that setting is missing or not an integer.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = (int)Model.PageNumber.Value;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		
		protected virtual void ResetSearchWidget()
		{
			// The widget flag is updated before rendering so the written markup matches the model.
			UpdateSearchWidget();
			WriteSearchWidget();
		}

		
		protected virtual void UpdateSearchWidget()
		{
			// SetCommonDefaultModelValues sets DisplayAdvancedParams to false when it is unset, so
			// calling that first gives this line a value.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}

		
		protected virtual void WriteSearchWidget()
		{
			// The widget is rendered into the response being built and is not returned as a view
			// result.
			using(HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
			}
		}

		
		protected virtual void WriteGridTitleFields()
		{
			using(HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{	
				// Render order is output order, so these spans appear in the response in exactly
				// this sequence.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writer);
			}
		}

		
		/// <summary>
		/// Fills only the values that are unset. With DefaultGridPageSize set to 20, an empty model
		/// ends up with StartIndex 1, EndIndex 20, page 0 and advanced search hidden.
		/// </summary>
		protected virtual void SetCommonDefaultModelValues()
		{
			if(!Model.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = false;
			}

			if(!Model.StartIndex.HasValue)
			{
				Model.StartIndex.Value = 1;
			}
			
			if(!Model.EndIndex.HasValue)
			{
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]); 
			}

			if(!Model.PageNumber.Value.HasValue)
			{
				Model.PageNumber.Value = 0;
			}
		}
		
		
		protected virtual ActionResult InvokeMultipleApplicationUserProfileService(ServiceInvoker del, string successMsg, string warningMsg)
		{
			// With no selection, the service is not called and only the warning message is queued.
			if(Model.ApplicationUserProfilesSelected.HasValue)
			{
				NodeBase<ApplicationUserProfileSearchQueryResultSetModelValueNode> selection;
			
				CustomList<long> idSelection;
				GetSelectedApplicationUserProfiles(out idSelection, out selection);
				
				using(AppProfilesServiceClient wc = new AppProfilesServiceClient())
				{
					// The delegate receives a client that is disposed as soon as it returns, so it
					// must finish all of its service work inside the call.
					del(wc, idSelection);
				}	

				Model.ApplicationUserProfilesSelected.Value.ClearChildNodes();
				
				// With both indexes cleared, FillQueryParameters falls back to 1 and the
				// configured page size, so the search starts again from the first page.
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;

				PerformSearch(false);	

				// Page 0 is written back into the model and passed to the paginator by
				// SetGridState.
				RefreshMatchingResultsGrid(0);
				RefreshMessagePanel(MessageType.Success, successMsg);
			}
			
			else
			{
				RefreshMessagePanel(MessageType.Warning, warningMsg);
			}
			
			// An empty result is returned because the grid markup has already been written to the
			// response output.
			return new EmptyResult();
		}
		
		protected virtual bool ValidateSearchModel()
		{
			// A minimum of zero or less turns the length check off.
			if(CommonSettings.SimpleSearchMinCharacters > 0)
			{
				// With advanced parameters shown, the check fails only when a word filter is
				// present but too short. Otherwise the word filter must be present and at least
				// the minimum length. With a minimum of 3, a quick search for "ab" returns false.
				if(Model.DisplayAdvancedParams.Value == true && (Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters) || (Model.DisplayAdvancedParams.Value != true && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
					return false;
			}
			return true;
		}
		
		
		protected virtual void FillQueryParameters(ApplicationUserProfileSearchQueryParametersDataContract queryPrms)
		{
			if(Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				// The word filter is only trimmed and gets no wildcards, unlike the advanced
				// fields below.
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			
			
			// The advanced filters apply only when a folder is selected or advanced search is
			// shown. Each value present is trimmed and wrapped in percent signs, so " abc " is
			// sent as "%abc%".
			if(Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
			{
					if(Model.SearchCriteria.Value.Description.HasValue)
						queryPrms.Description = string.Format("%{0}%",Model.SearchCriteria.Value.Description.Value.Trim());
					if(Model.SearchCriteria.Value.UserOwnerCode.HasValue)
						queryPrms.UserOwnerCode = string.Format("%{0}%",Model.SearchCriteria.Value.UserOwnerCode.Value.Trim());
					if(Model.SearchCriteria.Value.BUOwnerCode.HasValue)
						queryPrms.BUOwnerCode = string.Format("%{0}%",Model.SearchCriteria.Value.BUOwnerCode.Value.Trim());
					if(Model.SearchCriteria.Value.MainApplicationProfileName.HasValue)
						queryPrms.MainApplicationProfileName = string.Format("%{0}%",Model.SearchCriteria.Value.MainApplicationProfileName.Value.Trim());
		}


			//Check current perspective
			var currentPerspective = Model.CurrentPerspective;
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
			
						
			// Unset indexes fall back to 1 and the configured page size. This is what lets a
			// cleared model request the first page.
			if(Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = Model.StartIndex.Value;
			}
			else
			{
				queryPrms.StartIdx = 1;
			}
			
			if(Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = Model.EndIndex.Value;
			}
			else
			{
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]); 
			}
		}
		
		protected virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			// The page number must be stored before SetGridState, which copies it into the
			// paginator. The form is built first so the grid field exists.
			UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			SetGridState();

			using(HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
			}
		}

		protected virtual void InitializeFieldsPartial()
		{
			// The form is built only once. Later calls reuse the existing element tree and its
			// state.
			if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		protected virtual void WriteFieldsPartial()
		{
			using(HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// The form field must already be built, for example by InitializeFieldsPartial.
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);	
			}
		}
		
		protected virtual void RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType msgType, string msgText)
		{
			// The message is only added to the Messages collection here and is not rendered by
			// this method.
			Messages.Add( new MVCViewMessage()
			{
				MessageType = msgType,
				Text = msgText,
			});
		}
		
		
	}
}
