/*
 * Fills the controller's model from an init response, builds the init request's starting search
 * parameters from the current perspective, and resets the grid title spans. FillModel copies each
 * response field into Model only when it is present, setting both Value and OriginalValue, so each
 * copied field starts with the two equal. Collection fields are copied only when they are non-null
 * and hold at least one item, so an empty collection leaves the model's existing value as it was.
 * FillInitModelRequestMessage chooses a starting State and then passes the same parameters object
 * to FillQueryParameters. SetUpGridTitle gives four title spans new text wrappers.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Mvc.Core;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated 
{
	public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementBulkActionModel>
	{

		protected virtual void FillModel(InitHorizontalLanguageManagementBulkActionModelResponseMessage resp)
		{
						
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				// The adapter receives the model's current value as well as the response data and
				// returns the value that replaces it.
				Model.MatchingResult.Value = CoreModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				// OriginalValue is set to the value just assigned, so Value and OriginalValue
				// match after filling.
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}
						
			if (resp.SearchCriteria != null)
			{
				Model.SearchCriteria.Value = CoreModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}
						
			if (resp.DisplayAdvancedParams != null)
			{
				// Plain fields such as this flag are assigned directly from the response, with no
				// adapter involved.
				Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
			}
						
			if (resp.SearchExecuted != null)
			{
				Model.SearchExecuted.Value = resp.SearchExecuted;
				Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
			}
						
			if (resp.PageNumber != null)
			{
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}
						
			if (resp.StartIndex != null)
			{
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}
						
			if (resp.EndIndex != null)
			{
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}
						
			if (resp.CurrentPagingStyle != null)
			{
				Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
			}
						
			if (resp.CustomSearchMode != null)
			{
				Model.CustomSearchMode.Value = resp.CustomSearchMode;
				Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
			}
						
			if (resp.SelectedFolder != null)
			{
				Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}
						
			// As with MatchingResult, a null or empty list here leaves the model's BaseStates
			// untouched rather than clearing them.
			if (resp.BaseStates != null && resp.BaseStates.Count > 0)
			{
				Model.BaseStates.Value = CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
				Model.BaseStates.OriginalValue = Model.BaseStates.Value;
			}
						
			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}
						
			if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
			{
				Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
				Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
			}
						
			if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
			{
				Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
			}
						
			if (resp.HorizontalLanguagesSelected != null && resp.HorizontalLanguagesSelected.Count > 0)
			{
				// A new root node replaces any existing tree. OriginalValue is assigned this root
				// before any children are added. Each response item then becomes one
				// Int64ValueNode child, so items 3 and 7 give a root with two children.
				Model.HorizontalLanguagesSelected.Value = new CommonLibrary.MvcLib.TreeModel.NodeBase<CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
				Model.HorizontalLanguagesSelected.OriginalValue = Model.HorizontalLanguagesSelected.Value;
				foreach(var item in resp.HorizontalLanguagesSelected.Items)
				{
					Model.HorizontalLanguagesSelected.Value.AddChildNode(new CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
				}
			}
				// Runs after every field has been considered, even when the response carried
				// nothing to copy.
				this.OnAfterFillModel();
		}
		
		protected virtual void FillInitModelRequestMessage(InitHorizontalLanguageManagementBulkActionModelRequestMessage req)
		{				
				// A new parameters object is created on every call, replacing any earlier
				// InitialSearchParameters on the request.
				req.InitialSearchParameters = new HorizontalLanguageIndexedSearchQueryParametersDataContract();
			// Each of the three listed perspectives sets a starting State. Any other perspective
			// leaves State as the new contract's default.
			if (Model.CurrentPerspective == HorizontalLanguageManagementBulkActionPerspectiveEnum.Activate)
			{
				req.InitialSearchParameters.State = (BaseStateDataContract)BaseStateDataContract.Active;
			}
			else if (Model.CurrentPerspective == HorizontalLanguageManagementBulkActionPerspectiveEnum.Deactivate)
			{
				req.InitialSearchParameters.State = (BaseStateDataContract)BaseStateDataContract.Inactive;
			}
			else if (Model.CurrentPerspective == HorizontalLanguageManagementBulkActionPerspectiveEnum.Delete)
			{
				req.InitialSearchParameters.State = (BaseStateDataContract)BaseStateDataContract.Active;
			}
			// Called after State has been chosen, on the same parameters object the request will
			// carry.
			FillQueryParameters(req.InitialSearchParameters);
		}

		/// <summary>
		/// Assigns each of the four title spans a new StringValueWrapper, replacing whatever text
		/// wrapper they held before.
		/// </summary>
		protected void SetUpGridTitle()
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
			
		}
	}
}
