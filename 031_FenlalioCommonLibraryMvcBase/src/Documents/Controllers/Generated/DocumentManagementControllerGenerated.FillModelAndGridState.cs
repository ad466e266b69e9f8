/*
 * Moves document-management state between the service layer, the controller's model and its result
 * grid. FillInitModelRequestMessage builds the init request from the current perspective, user,
 * screen code and query parameters. FillModel copies the init response into the model, giving each
 * copied field both its Value and its OriginalValue, and runs OnAfterFillModel last. SetGridState
 * then applies the model's paging values to the result grid. Both message methods cast their
 * message to its Generated type to reach the members they set or read.
 */
using System;
using System.Web.Mvc;
using System.Configuration;
using System.Resources;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentManagementControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementModel>
	{
		
		#region FillModel
		
		/// <summary>
		/// Fills the controller Model
		/// </summary>
		/// <param name="resp">The MVC response message.</param>
		protected virtual void FillModel(InitDocumentManagementModelResponseMessage resp) 
		{
			// Collection fields are copied only when the response list is non-null and has at
			// least one item, so an empty list leaves whatever the model already held. For
			// example, a MatchingResult of count 0 skips this block entirely.
			if(((InitDocumentManagementModelResponseMessageGenerated)resp).MatchingResult != null && ((InitDocumentManagementModelResponseMessageGenerated)resp).MatchingResult.Count > 0)
			{
				// The adapter receives the model's current value along with the response data, and
				// its return value replaces Value. OriginalValue is then set to that same result.
				base.Model.MatchingResult.Value = DocumentsModelsAdapter.Transform(base.Model.MatchingResult.Value, ((InitDocumentManagementModelResponseMessageGenerated)resp).MatchingResult);
				base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;
			}
			// Single-object and scalar fields are checked only for null; there is no emptiness
			// test as there is for the lists.
			if(((InitDocumentManagementModelResponseMessageGenerated)resp).SearchCriteria != null)
			{
				base.Model.SearchCriteria.Value = DocumentsModelsAdapter.Transform(base.Model.SearchCriteria.Value, ((InitDocumentManagementModelResponseMessageGenerated)resp).SearchCriteria);
				base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;
			}
			// Scalar values are assigned straight from the response with no adapter conversion.
			if(((InitDocumentManagementModelResponseMessageGenerated)resp).DisplayAdvancedParams != null)
			{
				base.Model.DisplayAdvancedParams.Value = ((InitDocumentManagementModelResponseMessageGenerated)resp).DisplayAdvancedParams;
				base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;
			}
			if(((InitDocumentManagementModelResponseMessageGenerated)resp).SearchExecuted != null)
			{
				base.Model.SearchExecuted.Value = ((InitDocumentManagementModelResponseMessageGenerated)resp).SearchExecuted;
				base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;
			}
			if(((InitDocumentManagementModelResponseMessageGenerated)resp).PageNumber != null)
			{
				base.Model.PageNumber.Value = ((InitDocumentManagementModelResponseMessageGenerated)resp).PageNumber;
				base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
			}
			if(((InitDocumentManagementModelResponseMessageGenerated)resp).StartIndex != null)
			{
				base.Model.StartIndex.Value = ((InitDocumentManagementModelResponseMessageGenerated)resp).StartIndex;
				base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
			}
			if(((InitDocumentManagementModelResponseMessageGenerated)resp).EndIndex != null)
			{
				base.Model.EndIndex.Value = ((InitDocumentManagementModelResponseMessageGenerated)resp).EndIndex;
				base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
			}
			if(((InitDocumentManagementModelResponseMessageGenerated)resp).CurrentPagingStyle != null)
			{
				base.Model.CurrentPagingStyle.Value = ((InitDocumentManagementModelResponseMessageGenerated)resp).CurrentPagingStyle;
				base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;
			}
			if(((InitDocumentManagementModelResponseMessageGenerated)resp).CustomSearchMode != null)
			{
				base.Model.CustomSearchMode.Value = ((InitDocumentManagementModelResponseMessageGenerated)resp).CustomSearchMode;
				base.Model.CustomSearchMode.OriginalValue = base.Model.CustomSearchMode.Value;
			}
			// SelectedFolder is converted by CommonModelsAdapter rather than the Documents
			// adapter, like the other Common-model fields below it.
			if(((InitDocumentManagementModelResponseMessageGenerated)resp).SelectedFolder != null)
			{
				base.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, ((InitDocumentManagementModelResponseMessageGenerated)resp).SelectedFolder);
				base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;
			}
			if(((InitDocumentManagementModelResponseMessageGenerated)resp).DocClassificationUIText != null)
			{
				base.Model.DocClassificationUIText.Value = ((InitDocumentManagementModelResponseMessageGenerated)resp).DocClassificationUIText;
				base.Model.DocClassificationUIText.OriginalValue = base.Model.DocClassificationUIText.Value;
			}
			if(((InitDocumentManagementModelResponseMessageGenerated)resp).DocClassificationUIAutoCompleteDatasource != null && ((InitDocumentManagementModelResponseMessageGenerated)resp).DocClassificationUIAutoCompleteDatasource.Count > 0)
			{
				base.Model.DocClassificationUIAutoCompleteDatasource.Value = CommonModelsAdapter.Transform(base.Model.DocClassificationUIAutoCompleteDatasource.Value, ((InitDocumentManagementModelResponseMessageGenerated)resp).DocClassificationUIAutoCompleteDatasource);
				base.Model.DocClassificationUIAutoCompleteDatasource.OriginalValue = base.Model.DocClassificationUIAutoCompleteDatasource.Value;
			}
			if(((InitDocumentManagementModelResponseMessageGenerated)resp).ExtraFolders != null && ((InitDocumentManagementModelResponseMessageGenerated)resp).ExtraFolders.Count > 0)
			{
				base.Model.ExtraFolders.Value = CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value, ((InitDocumentManagementModelResponseMessageGenerated)resp).ExtraFolders);
				base.Model.ExtraFolders.OriginalValue = base.Model.ExtraFolders.Value;
			}
			if(((InitDocumentManagementModelResponseMessageGenerated)resp).CustomQueryResult != null && ((InitDocumentManagementModelResponseMessageGenerated)resp).CustomQueryResult.Count > 0)
			{
				// The two custom-query fields go through QuerybuilderModelsAdapter.
				base.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, ((InitDocumentManagementModelResponseMessageGenerated)resp).CustomQueryResult);
				base.Model.CustomQueryResult.OriginalValue = base.Model.CustomQueryResult.Value;
			}
			if(((InitDocumentManagementModelResponseMessageGenerated)resp).CustomQueryColumns != null && ((InitDocumentManagementModelResponseMessageGenerated)resp).CustomQueryColumns.Count > 0)
			{
				base.Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value, ((InitDocumentManagementModelResponseMessageGenerated)resp).CustomQueryColumns);
				base.Model.CustomQueryColumns.OriginalValue = base.Model.CustomQueryColumns.Value;
			}
			if(((InitDocumentManagementModelResponseMessageGenerated)resp).DocClassificationEntries != null && ((InitDocumentManagementModelResponseMessageGenerated)resp).DocClassificationEntries.Count > 0)
			{
				base.Model.DocClassificationEntries.Value = DocumentsModelsAdapter.Transform(base.Model.DocClassificationEntries.Value, ((InitDocumentManagementModelResponseMessageGenerated)resp).DocClassificationEntries);
				base.Model.DocClassificationEntries.OriginalValue = base.Model.DocClassificationEntries.Value;
			}
			// The hook runs once every field has been processed, whether or not any of them was
			// filled.
			OnAfterFillModel();
		}
		#endregion				

		
		#region FillInitModelRequestMessage
		
		/// <summary>
		/// Fill the request message to call the InitModel Service Operation
		/// </summary>
		/// <param name="req">The request message</param>		
		protected virtual void FillInitModelRequestMessage(InitDocumentManagementModelRequestMessage req) 
		{
			((InitDocumentManagementModelRequestMessageGenerated)req).InitialSearchParameters = new DocumentIndexedSearchQueryParametersDataContract();
			((InitDocumentManagementModelRequestMessageGenerated)req).PerpectiveName = this.Model.CurrentPerspective.ToString();
			((InitDocumentManagementModelRequestMessageGenerated)req).LoggedUserCode = CurrentUserContext.UserCode;
			((InitDocumentManagementModelRequestMessageGenerated)req).ControllerScreenCode = base.ScreenCode;
			
			// The search parameters object is created at the top of this method, so
			// FillQueryParameters fills a fresh instance on each call. Moving this line above that
			// assignment would pass it whatever the request held before.
			FillQueryParameters(((InitDocumentManagementModelRequestMessageGenerated)req).InitialSearchParameters);
			// ControllerInitActionName is set only for the Index init action. For any other action
			// the request keeps its existing value.
			if (this.Model.InitAction == DocumentManagementInitActionEnum.Index)
			{
				((InitDocumentManagementModelRequestMessageGenerated)req).ControllerInitActionName = DocumentManagementInitActionEnum.Index.ToString();
			}
			
		}
		#endregion
		
				
		
		#region SetGridState
		
		/// <summary>
		/// Sets the _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList grid processed state
		/// </summary>
		public virtual void SetGridState()
		{
			
			// The numeric paging style selects the grid paginator: 0 gives GRADUAL_BIND and 1
			// gives NUMBERED. A null value or any other number leaves the grid's current style
			// unchanged.
			if(this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value != null) 
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle((Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType)((int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.GRADUAL_BIND));
			}
			else if(this.Model.CurrentPagingStyle.Value == 1 && this.Model.CurrentPagingStyle.Value != null) 
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle((Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType)((int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NUMBERED));
			}
			
			// Page state is applied only when the model has a page number and the grid has an
			// active paginator. Because the style may have been switched just above, this uses the
			// paginator chosen there.
			if(this.Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null) 
			{
				// Value.Value unwraps the nullable page number, which the condition above has
				// already checked for null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
				// The page size is read from the DefaultGridPageSize app setting on every call.
				// Int32.Parse throws if that setting is missing or is not an integer. For example,
				// a setting of "20" gives 20 rows per page.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		#endregion		
	}
}
