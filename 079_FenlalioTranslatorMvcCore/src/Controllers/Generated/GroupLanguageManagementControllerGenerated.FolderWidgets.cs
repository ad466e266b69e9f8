/*
 * Handles the folders of the group/language management screen: saving the current search as a new
 * folder, listing extra folders in the two folder widgets, mapping folder names to perspectives
 * and sort orders, and opening a selected folder. SaveSearchAjaxInternal builds a folder from the
 * popup model and persists it. It then adds the folder to Model.ExtraFolders, re-initializes both
 * widgets and calls AddExtraFolders, and renders the widgets straight into the response. The
 * strings "LastModifiedSentenceGroups" and "AllSentenceGroups" tie perspectives, action names and
 * default sort orders together, so they must stay the same across all three mapping methods.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Routing;
    using System.Web.UI;
    using System.Web.UI.WebControls;
	
	
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	
	
	using Fenlalio.Translator.Mvc.Core.Controllers;
	using Fenlalio.Translator.Mvc.Core.Models;
	using Fenlalio.Translator.Services.Contracts.Core;
	
    public abstract partial class GroupLanguageManagementControllerGenerated : TranslatorManagementControllerBase<GroupLanguageManagementModel>
	{
		protected virtual ActionResult SaveSearchAjaxInternal()
        {
			FolderEditModel saveSearchAjaxPopupModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
			
			FolderModel newFolder = saveSearchAjaxPopupModel.NewFolder.Value;
			
			// The owner code comes from the owner type: User takes the current user code and
			// Company takes the current company code. Any other owner type keeps whatever
			// OwnerCode the popup model already held.
			switch (newFolder.Owner.Value.OwnerType.Value.Value)
			{
				case OwnerTypeDataContract.User:
					
					newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
					
					break;
				case OwnerTypeDataContract.Company:
					
					newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
					
					break;
			}

			// A fresh GUID string gives each saved folder its own code. The folder is also tied to
			// this screen and typed AdvancedSearch, so FolderInternal later opens it through
			// ResetManagement(true).
			newFolder.FolderCode.Value = Guid.NewGuid().ToString();
			newFolder.ScreenCode.Value = ScreenCode;
			newFolder.FolderType.Value = FolderTypeDataContract.AdvancedSearch;
			// When no label was entered, the folder name is used as the label.
			newFolder.Label.Value = newFolder.Label.HasValue ? newFolder.Label.Value : newFolder.Name.Value;

			// Each argument of the current context URL becomes a FolderArgumentModel child node,
			// so the folder can restore the search later. When GetUrlArguments returns null,
			// Arguments is left as it was.
			List<MVCViewArgument> arguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);

			if (arguments != null)
			{
				newFolder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();

				foreach (MVCViewArgument arg in arguments)
				{
					FolderArgumentModel argument = new FolderArgumentModel();
					argument.Name.Value = arg.Name;
					// The argument value is cast through object to StringValueWrapper and its
					// inner string is stored.
					argument.Value.Value = ((StringValueWrapper)(object)arg.Value).Value;

					FolderArgumentModelValueNode node = new FolderArgumentModelValueNode(argument);

					newFolder.Arguments.Value.AddChildNode(node);
				}
			}
			
			newFolder.Persist();

			AddMessageToPanel(CommonLibrary.Messages.MessageType.Success, String.Format(
				GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), newFolder.Name.Value));

			// The widgets are re-initialized and the new folder is added to ExtraFolders before
			// AddExtraFolders runs, so the new folder appears together with the earlier extra
			// folders.
			InitializeFolderWidgets();
			
			if (!Model.ExtraFolders.HasValue)
				Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();

			Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(newFolder));

			AddExtraFolders();

            // Both widgets are written directly to the response output. EmptyResult then keeps MVC
            // from adding anything after that markup.
            using (var textWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(textWriter);
				
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(textWriter);
			}
			return new EmptyResult();
		}

		private void AddExtraFolders()
		{
			if (Model.ExtraFolders.HasValue)
			{
				// Editability is set again for every folder. A user-owned folder is editable, a
				// company-owned folder is editable only when the current user created it, and any
				// other folder is read-only.
				bool editable = true;

				foreach (FolderModelValueNode customFolder in Model.ExtraFolders.Value)
				{
					// Arguments are converted to a CUD list only when present; otherwise null is
					// passed to AddFolder.
					FolderArgumentCUDListDataContract argumentsDataContract =
						customFolder.Value.Arguments.HasValue
							? CommonModelsAdapter.TransformToCUDList(customFolder.Value.Arguments)
							: null;

					if (customFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User)
					{
						editable = true;
					}
					else if (customFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company &&
						customFolder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode)
					{
						editable = true;
					}
					else
					{
						editable = false;
					}

					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(customFolder.Value.Name.Value, customFolder.Value.FolderCode.Value, argumentsDataContract);
					
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(customFolder.Value.Name.Value, customFolder.Value.FolderCode.Value, editable);
				}
			}
		}
        /// <summary>
        /// Returns the action name matching the current perspective, or null for any other
        /// perspective value.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (Model.CurrentPerspective)
            {
				case GroupLanguageManagementPerspectiveEnum.LastModifiedSentenceGroups:
					return "LastModifiedSentenceGroups";
				case GroupLanguageManagementPerspectiveEnum.AllSentenceGroups:
					return "AllSentenceGroups";
			}

            return null;
        }
		
		/// <summary>
		/// Unknown names fall back to LastModifiedSentenceGroups; for example "Foo" gives the
		/// LastModifiedSentenceGroups perspective.
		/// </summary>
		private GroupLanguageManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
				case "LastModifiedSentenceGroups":
                    return GroupLanguageManagementPerspectiveEnum.LastModifiedSentenceGroups;
				case "AllSentenceGroups":
                    return GroupLanguageManagementPerspectiveEnum.AllSentenceGroups;
            }
			
			return GroupLanguageManagementPerspectiveEnum.LastModifiedSentenceGroups;
        }
		/// <summary>
		/// LastModifiedSentenceGroups sorts newest versions first and AllSentenceGroups sorts by
		/// code ascending. Unknown names fall back to VersionDateDESC, which matches the fallback
		/// in GetCurrentPerspective.
		/// </summary>
		private SentenceGroupIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
				case "LastModifiedSentenceGroups":
                    return SentenceGroupIndexedSearchOrderParamDataContract.VersionDateDESC;
				case "AllSentenceGroups":
                    return SentenceGroupIndexedSearchOrderParamDataContract.CodeASC;
			}
			
			return SentenceGroupIndexedSearchOrderParamDataContract.VersionDateDESC;
        }

		/// Initialize Folder Widget
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();

			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// Only the perspective widget is rendered here. It is marked with the selected folder,
        /// LastModifiedSentenceGroups as the default, and arguments read from the request URL.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			AddExtraFolders();

            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedSentenceGroups";
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());

            using (var textWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(textWriter);
            }
        }

        /// <summary>
        /// The selected folder is resolved from FolderFolderName and FolderFolderCode, and its
        /// search parameters are applied before branching. No folder or an AdvancedSearch folder
        /// goes to ResetManagement(true), a CustomSearch folder goes to
        /// ResetCustomFolderManagement, and other types reset nothing.
        /// </summary>
        protected virtual ActionResult FolderInternal()
        {
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);

			SetSelectedFolderAdvancedSearchParameters();
			
			if (!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.AdvancedSearch)
            {
                ResetManagement(true);
            }
            else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CustomSearch)
            {
                ResetCustomFolderManagement();
            }

			return new EmptyResult();
		}
    }
}
