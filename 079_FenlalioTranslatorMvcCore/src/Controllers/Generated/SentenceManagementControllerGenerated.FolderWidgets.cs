/*
 * Manages the folder side of the sentence management screen: saving the current search as a new
 * folder, rebuilding the two folder widgets, mapping folder names to perspectives and default sort
 * orders, and opening a selected folder. SaveSearchAjaxInternal fills a folder from the popup
 * model and the current context URL's arguments, then persists it. It appends the folder to
 * Model.ExtraFolders, re-initializes both widgets and re-adds every extra folder before writing
 * their markup straight to the response. In both places it is used, AddExtraFolders is called
 * after the widget initializers. SaveSearchAjaxInternal returns an EmptyResult because its output
 * is already written.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	public abstract partial class SentenceManagementControllerGenerated : TranslatorManagementControllerBase<SentenceManagementModel>
	{
	
		#region Actions
	
		/// <summary>
		/// Handler for the controller action SaveSearchAjax.
		/// For this method, the method name will be appended to "AjaxInternal" and the internal method will be called (Ex: "RetrieveTreeNodeAjaxInternal")
		/// </summary>
		protected virtual ActionResult SaveSearchAjaxInternal()
		{	 
			#region Parameters initialization
			FolderEditModel folderEditModel = GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
			FolderModel newFolder = folderEditModel.NewFolder.Value;
			// Only User and Company owners get their code from the current user context; any other
			// owner type keeps whatever owner code the popup model supplied.
			switch (newFolder.Owner.Value.OwnerType.Value)
			{
				case OwnerTypeDataContract.User:
					newFolder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
					break;
				case OwnerTypeDataContract.Company:
					newFolder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
					break;
				default: 
					//as we are only dealing with private and shared folders, the owner can only be self or company
					break;
			}
			// A fresh GUID string gives each saved folder its own code. Tagging it as
			// AdvancedSearch sends it through ResetManagement(true) when FolderInternal later
			// opens it.
			newFolder.FolderCode.Value = Guid.NewGuid().ToString();
			newFolder.ScreenCode.Value = this.ScreenCode;
			newFolder.FolderType.Value = FolderTypeDataContract.AdvancedSearch;
			// When no label was entered the name doubles as the label.
			newFolder.Label.Value = newFolder.Label.HasValue ? newFolder.Label.Value : newFolder.Name.Value;
			var tbl3TrBoxes0SaveUrlArguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
			// With no URL arguments, Arguments is left as the popup set it; otherwise it is
			// replaced by a new node holding one argument per URL argument, each value read
			// through a StringValueWrapper cast.
			if (tbl3TrBoxes0SaveUrlArguments != null)
			{
				newFolder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
				foreach (var argument in tbl3TrBoxes0SaveUrlArguments)
				{
					var arg = new FolderArgumentModel
					{
						Name = {Value = argument.Name},
						Value = {Value = ((StringValueWrapper) argument.Value).Value}
					};
					var argumentVn = new FolderArgumentModelValueNode(arg);
					newFolder.Arguments.Value.AddChildNode(argumentVn);
				}
			}
			#endregion //Parameters initialization
			#region Update model 
			// Persisting comes before the success message and widget refresh, so the message is
			// only added if Persist returns without throwing.
			newFolder.Persist(); 
			#endregion //Update model 
			#region User messages
			// With the fallback text and a folder named Drafts this reads "Folder Drafts created."
			AddMessageToPanel(MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), newFolder.Name.Value));
			#endregion //User messages
			InitializeFolderWidgets();
			
			// Adding extra folders
			if (!Model.ExtraFolders.HasValue)
			{
				Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
			}

			Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(newFolder));
			AddExtraFolders();
			
			#region RenderedViews
			using(var htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// The perspective folders widget is written first, then the folder box widget,
				// both into the same response stream.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlWriter);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlWriter);
			};
			return new EmptyResult();
			#endregion //RenderedViews
		}
		#endregion //Actions
	
		#region Auxiliar methods
		private void AddExtraFolders()
		{
			if (Model.ExtraFolders.HasValue)
			{
				var canBeDeleted = true;
				foreach (var folder in Model.ExtraFolders.Value)
				{
					// Arguments are converted to a CUD list only when present; otherwise the
					// perspective widget receives null.
					var arguments = folder.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(folder.Value.Arguments) : null;
					// User-owned folders are always deletable; company folders only when created
					// by the current user, so a company folder made by someone else gets a link
					// without delete.
					canBeDeleted = ((folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User) ||
					                ((folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company) &&
					                 (folder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode)));
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, arguments);
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, canBeDeleted);
				}
			}
		}

		protected virtual string GetCurrentActionName()
		{ 
			// Gives the action name for the current perspective, or null for any other enum value.
			switch (Model.CurrentPerspective)
			{
				case SentenceManagementPerspectiveEnum.LastModifiedSentences:
					return "LastModifiedSentences";
				case SentenceManagementPerspectiveEnum.AllSentences:
					return "AllSentences";
			}
			return null;
		}
	
		private SentenceManagementPerspectiveEnum GetCurrentPerspective(string folderName)
		{
			// An unknown or null folder name falls back to LastModifiedSentences.
			switch (folderName)
			{
				case "LastModifiedSentences": return SentenceManagementPerspectiveEnum.LastModifiedSentences;
				case "AllSentences": return SentenceManagementPerspectiveEnum.AllSentences;
				default: return SentenceManagementPerspectiveEnum.LastModifiedSentences;
			}
		}
	
		private SentenceIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
		{
			// An unknown or null folder name falls back to VersionDateDESC, matching the
			// LastModifiedSentences fallback above.
			switch (folderName)
			{
				case "LastModifiedSentences": return SentenceIndexedSearchOrderParamDataContract.VersionDateDESC;
				case "AllSentences": return SentenceIndexedSearchOrderParamDataContract.CodeASC;
				default: return SentenceIndexedSearchOrderParamDataContract.VersionDateDESC;
			}
		}

		private void InitializeFolderWidgets()
		{
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
		}

		private void RefreshFolderWidget(string folderName)
		{
			// Both widgets are rebuilt and the extra folders re-added, but only the perspective
			// folders widget is rendered; its selection comes from folderName, with
			// LastModifiedSentences as default and arguments from the request URL.
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			AddExtraFolders();
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedSentences";
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
			using(var htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlWriter);
			};
		}


		#endregion //Auxiliar methods

		/// <summary>
		/// Handler for the controller action Folder.
		/// For this method, the method name will be appended to "Internal" and the internal method will be called (Ex: "RetrieveTreeNodeInternal")
		/// </summary>
		protected virtual ActionResult FolderInternal()
		{	 
			#region Parameters initialization
			// Picks the folder by name and code; advanced-search folders also get their search
			// parameters applied before the reset.
			Model.SelectedFolder.Value = GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
			SetSelectedFolderAdvancedSearchParameters();
			#endregion //Parameters initialization
			// No folder or an AdvancedSearch folder resets the full management view, a
			// CustomSearch folder uses the custom reset, and any other folder type triggers
			// neither.
			if ((!Model.SelectedFolder.HasValue) || (Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.AdvancedSearch))
			{
				#region ResetManagement
				ResetManagement(true);
				#endregion //ResetManagement
			}
			else if (Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CustomSearch)
			{
				#region ResetCustomFolderManagement
				ResetCustomFolderManagement();
				#endregion //ResetCustomFolderManagement
			}
			return new EmptyResult();
		}
	}
}
