/*
 * Part of an abstract controller for bulk actions on content items, turning a service init
 * response into model state and rendering pieces of the page straight to the HTTP response.
 * FillModel copies each response field into the model's wrapped fields, setting Value and
 * OriginalValue together, then calls OnAfterFillModel. FillInitModelRequestMessage builds the init
 * request from the model's query parameters. SetGridState applies the model's paging style and
 * page number to the result grid. The Write methods render the search widget and grid-title spans
 * into the response output, and ResetSearchWidget updates the widget from the model before writing
 * it.
 */
#pragma warning disable CS1591, CS0169

using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.Mvc;

using System.ServiceModel;
using System.Web.UI;
using System.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.MvcBase.Controllers;


using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;





namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	/// <summary>
	///  A base generated class for the ContentItemBulkActionController.
	/// </summary>
	public abstract partial class ContentItemManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase< ContentItemManagementBulkActionModel>
	{
 
 
		/// <summary>
		/// Takes the service response message and populates the corresponding model fields
		/// with corresponding values.
		/// </summary>
		/// <param name="resp">The response message with corresponding values.</param>
 		protected virtual void FillModel(InitContentItemManagementBulkActionModelResponseMessage resp)
		{
	 	
			
			// Collection fields are copied only when the response list is non-null and has at
			// least one entry, so an empty list leaves the model's existing value in place rather
			// than clearing it.
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				// Transform receives both the model's current value and the response data, and its
				// result replaces the model value.
				base.Model.MatchingResult.Value = CommonModelsAdapter.Transform(base.Model.MatchingResult.Value, resp.MatchingResult); 
				// OriginalValue is set to the value just assigned, so right after filling, each
				// copied field holds the same value in Value and OriginalValue.
				base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;
			}
			
 			if (resp.SearchCriteria != null)
			{
				base.Model.SearchCriteria.Value = CommonModelsAdapter.Transform(base.Model.SearchCriteria.Value, resp.SearchCriteria); 
				base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;
			}
			
 			// Scalar fields are checked only for null, so a zero or false value in the response
 			// still overwrites the model.
 			if (resp.DisplayAdvancedParams != null)
			{
				base.Model.DisplayAdvancedParams.Value =   resp.DisplayAdvancedParams; 
				base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;
			}
			
 			if (resp.SearchExecuted != null)
			{
				base.Model.SearchExecuted.Value =   resp.SearchExecuted; 
				base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;
			}
			
 			if (resp.PageNumber != null)
			{
				base.Model.PageNumber.Value =   resp.PageNumber; 
				base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
			}
			
 			if (resp.StartIndex != null)
			{
				base.Model.StartIndex.Value =   resp.StartIndex; 
				base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
			}
			
 			if (resp.EndIndex != null)
			{
				base.Model.EndIndex.Value =   resp.EndIndex; 
				base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
			}
			
 			if (resp.CurrentPagingStyle != null)
			{
				base.Model.CurrentPagingStyle.Value =   resp.CurrentPagingStyle; 
				base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;
			}
			
 			if (resp.CustomSearchMode != null)
			{
				base.Model.CustomSearchMode.Value =   resp.CustomSearchMode; 
				base.Model.CustomSearchMode.OriginalValue = base.Model.CustomSearchMode.Value;
			}
			
 			if (resp.SelectedFolder != null)
			{
				base.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, resp.SelectedFolder); 
				base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;
			}
			
 			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				base.Model.ExtraFolders.Value = CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value, resp.ExtraFolders); 
				base.Model.ExtraFolders.OriginalValue = base.Model.ExtraFolders.Value;
			}
			
 			if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
			{
				base.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, resp.CustomQueryResult); 
				base.Model.CustomQueryResult.OriginalValue = base.Model.CustomQueryResult.Value;
			}
			
 			if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
			{
				base.Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value, resp.CustomQueryColumns); 
				base.Model.CustomQueryColumns.OriginalValue = base.Model.CustomQueryColumns.Value;
			}
			
 			if (resp.ContentItemsSelected != null && resp.ContentItemsSelected.Count > 0)
			{
				// The selection is rebuilt from a new node rather than merged. OriginalValue is
				// pointed at this same node object before the loop, so the children added below
				// show up through both properties.
				base.Model.ContentItemsSelected.Value = new NodeBase<Int64ValueNode>(); 
				base.Model.ContentItemsSelected.OriginalValue = base.Model.ContentItemsSelected.Value;
				foreach (var item in resp.ContentItemsSelected.Items)
				{
					// Each selected id is wrapped in its own Int64ValueNode child, keeping the
					// response's item order.
					base.Model.ContentItemsSelected.Value.AddChildNode(new Int64ValueNode(item));
				}
			}
			
 			// Runs after every field has been considered, even when the response carried nothing
 			// to copy.
 			OnAfterFillModel();
 		}
 
 
		/// <summary>
		/// Populates the request message with the initial search parameters
		/// taken from the model.
		/// </summary>
		/// <param name="req">The request message to populate.</param>
 		protected virtual void FillInitModelRequestMessage(InitContentItemManagementBulkActionModelRequestMessage req)
		{
		req.InitialSearchParameters = new ContentItemSearchQueryParametersDataContract();
		var currP = base.Model.CurrentPerspective;
		// FillQueryParameters writes into the contract created just above, so that object must
		// exist before this call.
		FillQueryParameters (req.InitialSearchParameters);
		}
 
		/// <summary>
		/// Gives four title spans new empty string wrappers. SpnGridTitle is not reset here,
		/// although WriteGridTitleFields renders it.
		/// </summary>
		protected void SetUpGridTitle()
		{
		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text =	(IValueWrapper<string>) new StringValueWrapper();
		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text=	(IValueWrapper<string>) new StringValueWrapper();
		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text=	(IValueWrapper<string>) new StringValueWrapper();
		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text =(IValueWrapper<string>) new StringValueWrapper();
	  	}
	  	
	  	
		public virtual void SetGridState()
		{
			// A paging style of 0 selects GRADUAL_BIND and 1 selects NUMBERED. A null or any other
			// value leaves the grid's current paging style unchanged.
			if (base.Model.CurrentPagingStyle.Value == 0 && base.Model.CurrentPagingStyle.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
			}
			else if (base.Model.CurrentPagingStyle.Value == 1 && base.Model.CurrentPagingStyle.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
			}
			// The page is applied only when the model has a page number and the grid has an active
			// paginator. If CurrentPagingStyle was 1 and PageNumber is 3, the numbered paginator
			// is set to page 3.
			if(base.Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
				// The page size is read from the DefaultGridPageSize app setting on each call. If
				// that setting is missing or not an integer, int.Parse throws.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		
		protected virtual void ResetSearchWidget()
		{
			// Updating comes first so that the markup written next reflects the model's current
			// advanced-search flag.
			UpdateSearchWidget();
			
			WriteSearchWidget();
		}
		protected virtual void UpdateSearchWidget()
		{
	
	
			// DisplayAdvancedParams must hold a value here, because reading .Value on an empty
			// nullable throws.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = base.Model.DisplayAdvancedParams.Value.Value;
		}
		
		protected virtual void WriteSearchWidget()
		{
			using (var htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				// The widget's markup goes directly into the response output stream rather than
				// through a view.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(htmlWriter);
	
			}
		}
		
 		
		
		/// <summary>
		/// The spans are written one after another into the response, so the order of these calls
		/// is the order they appear in the output.
		/// </summary>
		protected virtual void WriteGridTitleFields()
		{
			using (var htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				 
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(htmlWriter);
				 
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlWriter);
				 
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(htmlWriter);
				 
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(htmlWriter);
				 
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(htmlWriter);
				 
				// The friendly search-result text is written last, after the closing title span.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(htmlWriter);
			}
		}
 
	}
	
}
