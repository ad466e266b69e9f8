/*
 * Runs the Ajax search, paging, reset and saved-search actions of an application profile
 * management screen, and keeps its folder widgets in sync. Each action updates the shared Model,
 * writes any refreshed widget markup straight to the response output and returns an EmptyResult.
 * Quick and advanced search both reset paging, validate, search, refresh the grid and rewrite the
 * fields partial. Saving a search persists a new folder and appends it to Model.ExtraFolders.
 * AddExtraFolders replays that list into freshly initialized folder widgets. The folder names
 * "LastModified" and "All" map to perspectives and default sort orders, with LastModified as the
 * fallback.
 */
using System;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    /// <summary>
    ///  Base class for application profile management controllers
    /// </summary>
    public abstract partial class ApplicationProfileManagementControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementModel>
    {
		/// <summary>
		///      Ajax action responsible for quick search
		/// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()        
        {			
			// Quick search hides the advanced parameters and returns to the first page. With
			// DefaultGridPageSize set to "20", rows 1 to 20 are requested; a missing or
			// non-numeric setting makes int.Parse throw.
			Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// These paging changes stay in the Model even when validation fails; only the search
			// and the rendering are skipped.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning,string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			
			// The results grid is refreshed after the search runs and the fields partial is
			// initialized, so it shows the new results starting at page 0.
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			// Appends the search words in quotes to the title's current text, so "Quick search"
			// with words abc becomes "Quick search 'abc' (".
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" +(string)(Model.SearchCriteria.Value.AllWords2Search) + "' (");
			UpdateSearchWidget();
			WriteFieldsPartial();
            return new EmptyResult();
        }

		/// <summary>
		///      Ajax action responsible for advanced search
		/// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()        
        {
			// Follows the same steps as quick search but flags advanced parameters as shown and
			// clears the quick search title instead of building it.
			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning,string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			UpdateSearchWidget();
			WriteFieldsPartial();
            return new EmptyResult();
        }

		/// <summary>
		///      Ajax action responsible for toggling search criteria control visibility
		/// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()        
        {
			// A null flag counts as hidden, so the first toggle shows the advanced parameters.
			Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value.HasValue ? !Model.DisplayAdvancedParams.Value.Value : true;
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			// The flag was just given a value, so reading .Value.Value cannot meet null here.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			WriteSearchWidget();
            return new EmptyResult();
        }

		/// <summary>
		///      Ajax action responsible for changing current paging style, among grid pages or buffered scrolling 
		/// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()        
        {
			Model.PageNumber.Value = 0;
			// Switches between styles 0 and 1; any other value goes back to 0.
			if(Model.CurrentPagingStyle.Value == 0)
			{
				Model.CurrentPagingStyle.Value = 1;
			}
			else
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			// Always redraws page 0, since the page number was reset above.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

		/// <summary>
		///      Ajax action responsible for resetting search criteria
		/// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()        
        {			
			// A fresh criteria object replaces the current one when none exists or when model
			// storage is enabled; otherwise the existing criteria object is kept before
			// ResetManagement runs.
			if(Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
			{				
				Model.SearchCriteria.Value = new ApplicationUserProfileSearchQueryParametersModel();
			}
			ResetManagement(false);
            return new EmptyResult();
        }
		
		/// <summary>
		///     Ajax action responsible for saving search.
		/// </summary>
		protected virtual ActionResult SaveSearchAjaxInternal()
        {
            var newFolderPopupModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
			var folderModel = newFolderPopupModel.NewFolder.Value;
            
			// User and company folders take their owner code from the current user context; other
			// owner types keep the code already set. A null owner type throws here.
			switch (folderModel.Owner.Value.OwnerType.Value.Value)
			{
				case OwnerTypeDataContract.User: folderModel.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode; break;
				case OwnerTypeDataContract.Company: folderModel.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode; break;
			}
            
            // A new GUID makes each saved search a distinct folder, even when names repeat.
            folderModel.FolderCode.Value = System.Guid.NewGuid().ToString();
            folderModel.ScreenCode.Value = this.ScreenCode;
            folderModel.FolderType.Value = FolderTypeDataContract.AdvancedSearch;
            // Without a label, the folder name is used as its label.
            folderModel.Label.Value = folderModel.Label.HasValue ? folderModel.Label.Value : folderModel.Name.Value;

			// Saved arguments come from CurrentContextUrl; when no argument list is returned,
			// Arguments stays unset.
			var urlArgList = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
			if (urlArgList != null)
			{
				folderModel.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
				foreach (var arg in urlArgList)
				{
					// The argument value is cast through object, so its runtime type must be
					// StringValueWrapper or the cast throws.
					var folderArg = new FolderArgumentModel() { Name = { Value = arg.Name }, Value = { Value = ((StringValueWrapper)(object)arg.Value).Value } };
					var folderArgNode = new FolderArgumentModelValueNode(folderArg);
					folderModel.Arguments.Value.AddChildNode(folderArgNode);
				}
			}
            // The folder is persisted before it is added to the widgets, so they never list an
            // unsaved folder.
            folderModel.Persist();
			this.AddMessageToPanel(MessageType.Information, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folderModel.Name.Value));
            // The widgets are rebuilt empty first, then AddExtraFolders adds every extra folder,
            // including this new one, to avoid listing any twice.
            InitializeFolderWidgets();
			if (!Model.ExtraFolders.HasValue)
			{
				Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
			}
			Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folderModel));
			AddExtraFolders();
			// Both folder widgets are rendered one after the other into the same response.
			using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{		
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
			}
			return new EmptyResult();
        }

        /// <summary>
        /// Adds every folder in Model.ExtraFolders to the perspective tabs, with its arguments, and
        /// to the folder box as a link.
        /// </summary>
        private void AddExtraFolders()
        {
			if (Model.ExtraFolders.HasValue)
			{
				// This starting value is replaced on every iteration.
				bool useFilters = true;
				foreach (var folderModel in Model.ExtraFolders.Value)
				{
					var folderArguments = folderModel.Value.Arguments.HasValue ? Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.TransformToCUDList(folderModel.Value.Arguments) : null;
					// Filters apply to user-owned folders and to company folders created by the
					// current user; they are off for every other folder.
					if(folderModel.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User 
						|| (folderModel.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && folderModel.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode))
					{
						useFilters = true;
					}
					else
					{
						useFilters = false;
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folderModel.Value.Name.Value, folderModel.Value.FolderCode.Value, folderArguments);					
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folderModel.Value.Name.Value, folderModel.Value.FolderCode.Value, useFilters);
				}
			}
        }

		/// <summary>
		/// Returns null for any perspective other than LastModified and All.
		/// </summary>
		protected virtual string GetCurrentActionName()
        {
            switch (Model.CurrentPerspective)
            {
				case ApplicationProfileManagementPerspectiveEnum.LastModified: return "LastModified";				
                case ApplicationProfileManagementPerspectiveEnum.All: return "All";
                default: return null;
            }
        }
		/// <summary>
		/// Names that don't match, null included, fall back to LastModified.
		/// </summary>
		private ApplicationProfileManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {				
				case "LastModified": return ApplicationProfileManagementPerspectiveEnum.LastModified;
				case "All": return ApplicationProfileManagementPerspectiveEnum.All;
            }
			return ApplicationProfileManagementPerspectiveEnum.LastModified;
        }
        /// <summary>
        /// LastModified sorts by version date newest first, All sorts by main profile name A to Z,
        /// and unknown names use the LastModified order.
        /// </summary>
        private ApplicationUserProfileSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
				case "LastModified": return ApplicationUserProfileSearchOrderParamDataContract.VersionDateDESC;
				case "All": return ApplicationUserProfileSearchOrderParamDataContract.MainApplicationProfileNameASC;
            }
			return ApplicationUserProfileSearchOrderParamDataContract.VersionDateDESC;
        }
        /// <summary>
        /// Only rebuilds the two widgets; callers must add extra folders themselves.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();			
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        /// <summary>
        /// Rebuilds both widgets and re-adds the extra folders, but writes only the perspective
        /// tabs to the response.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			AddExtraFolders();
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
			// The selected arguments are read from the request URL, while saved searches read them
			// from CurrentContextUrl.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString()); 
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }
    }
}
