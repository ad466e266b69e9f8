#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

#endregion
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	public abstract partial class SentenceGroupManagementControllerGenerated : TranslatorManagementControllerBase<SentenceGroupManagementModel>
	{
		#region Methods
		
		/// <summary>
		/// Method <c>AddExtraFolders</c> used when adding extra user folders in folder tree.
		/// </summary>
		private void AddExtraFolders()
		{
			//if node has value, go for it, en extra folders should be added not for specific folders.
			if (Model.ExtraFolders.HasValue)
			{
				// The starting value never reaches a link, because every pass through the loop
				// sets the flag again before it is used.
				bool writingPrivilege = true;
				//for every folder add it .
				//name is displayed.
				//it's url is folder controller with proper arguments
				foreach (FolderModelValueNode folder in Model.ExtraFolders.Value)
				{
					//extract folder arguments
					FolderArgumentCUDListDataContract folderArguments = folder.Value.Arguments.HasValue == true ? Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.TransformToCUDList(folder.Value.Arguments) : null;

					//writable if it is a meta folder, or a private folder created by the current user
					if (folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User || (folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && folder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode))
						writingPrivilege = true;
					else
						writingPrivilege = false;
					
					//add folder
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, folderArguments);
					// The toolbar entry carries the folder arguments, while the link box entry
					// carries the write flag. Deleting from the link box therefore depends on this
					// flag.
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, writingPrivilege);
				}
			}
		}
		
		/// <summary>
		/// Method <c>GetCurrentActionName</c> used to retrieve action name based on current perspective.
		/// </summary>
		///	<returns> Current action name. </returns>
		protected virtual string GetCurrentActionName()
		{
			// Only the two built-in perspectives have an action name. Any other value returns
			// null, so callers must handle a missing action.
			switch (Model.CurrentPerspective)
			{
				case SentenceGroupManagementPerspectiveEnum.LastModifiedSentenceGroups:
					return "LastModifiedSentenceGroups";
				case SentenceGroupManagementPerspectiveEnum.AllSentenceGroups:
					return "AllSentenceGroups";
				default:
					// Callers get null, not an exception, when the perspective has no matching
					// action.
					return null;
			}
		}
		
		/// <summary>
		/// Method <c>GetCurrentPerspective</c> used to retrieve proper perspective for specified folder name.
		/// </summary>
		///	<param name="folderName"> Current folder name. </param>
		///	<returns> Perspective for the folder. </returns>
		private SentenceGroupManagementPerspectiveEnum GetCurrentPerspective(string folderName)
		{
			// These names must match the strings used in GetCurrentActionName and
			// GetDefaultSearchOrderByFolder.
			switch (folderName)
			{
				case "LastModifiedSentenceGroups":
					return SentenceGroupManagementPerspectiveEnum.LastModifiedSentenceGroups;
				case "AllSentenceGroups":
					return SentenceGroupManagementPerspectiveEnum.AllSentenceGroups;
				default:
					// An unknown, empty or null name falls back to the last-modified perspective.
					// DeleteFolderInternal relies on this by passing string.Empty.
					return SentenceGroupManagementPerspectiveEnum.LastModifiedSentenceGroups;
			}
		}
		
		/// <summary>
		/// Method <c>GetDefaultSearchOrderByFolder</c> used to return order request, from folder argument, based on folder internal value for order.
		/// </summary>
		///	<param name="folderName"> Current folder name. </param>
		///	<returns> Search order. </returns>
		private SentenceGroupIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
		{
			// The folder names here must stay the same as those in GetCurrentPerspective, so that
			// each perspective keeps its own sort order.
			switch (folderName)
			{
				case "LastModifiedSentenceGroups":
					return SentenceGroupIndexedSearchOrderParamDataContract.VersionDateDESC;
				case "AllSentenceGroups":
					return SentenceGroupIndexedSearchOrderParamDataContract.CodeASC;
				default:
					// The fallback order matches the fallback perspective, which lists the newest
					// updates first.
					return SentenceGroupIndexedSearchOrderParamDataContract.VersionDateDESC;
			}
		}

		
		/// <summary>
		/// Method <c>InitializeFolderWidgets</c> used to refresh folder widgets.
		/// </summary>
		private void InitializeFolderWidgets()
		{
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
		}
		
		/// <summary>
		/// Method <c>RefreshFolderWidget</c> used for refreshing folder widget on specific folder selection.
		/// </summary>
		///	<param name="folderName"> Folder name which to select. </param>
		private void RefreshFolderWidget(string folderName)
		{
			// Reinitialising rebuilds both widgets without user folders. The extra folders must be
			// added afterwards, or they would be lost.
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			AddExtraFolders();
			// Selection is set only after every folder exists. This lets a user folder be selected
			// as well as a built-in one.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedSentenceGroups";
			// The current request's query arguments let the toolbar tell apart folders that share
			// a name.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());
			
			// Only the toolbar is written straight into the response, which is why the action
			// returns an empty result.
			using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
			}
		}

		/// <summary>
		/// Method <c>FolderInternal</c> used to execute Folder feature of SentenceGroupManagement controller.
		/// </summary>
		///	<returns> Next view to display. </returns>
		protected virtual ActionResult FolderInternal()
		{
			//Resolve selected folder
			Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);

			//Set required parameters.
			SetSelectedFolderAdvancedSearchParameters();
			
			//Check and perform actions for specific folders.
			if (!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.AdvancedSearch)
			{
				// With no folder resolved, or with a category folder, the management view goes
				// back to its default state.
				ResetManagement(true);
			}//Perform actions for basic (hardcoded folders)
			else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CustomSearch)
			{
				// Custom folders keep the search criteria that were just loaded from their
				// arguments.
				ResetCustomFolderManagement();
			}

			return new EmptyResult();
		}
		
		/// <summary>
		/// Method <c>DeleteFolderInternal</c> used to execute DeleteFolder feature of SentenceGroupManagement controller.
		/// </summary>
		///	<returns> Next view to display. </returns>
		protected virtual ActionResult DeleteFolderInternal()
		{
			// If either value is missing, nothing happens and no message is shown.
			if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
			{
				// The match ignores case on both name and code. SingleOrDefault throws if two
				// folders match this way.
				FolderModelValueNode folderToDelete = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
				if (folderToDelete != null && folderToDelete.HasValue)
				{
					Model.SelectedFolder.Value = folderToDelete.Value;
					// The folder is taken out of the list before Delete runs, so later renders no
					// longer show it.
					Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
					Model.SelectedFolder.Value.Delete();
					// After Delete the node can no longer be used, so the selection must be
					// cleared before any reset.
					Model.SelectedFolder.Value = null; //after saving deleted value the folder is out of scope!
					AddMessageToPanel(MessageType.Info, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
					// Passing an empty name selects the fallback perspective, which is
					// LastModifiedSentenceGroups.
					FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
					ResetManagement(true);

					using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
					{
						// The link box is rendered again so that the deleted folder's link
						// disappears from the page.
						this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
					}
				}
				else
				{
					AddMessageToPanel(MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));				
				}
			}
			
			return new EmptyResult();
		}

		/// <summary>
		/// Method <c>SetSelectedFolderAdvancedSearchParameters</c> used to retrieve arguments from sfecified folder, and store them in local controls.
		/// This enables us to perfrom specific searches in DefaultSearch with all search parameters defined.
		/// </summary>
		protected virtual void SetSelectedFolderAdvancedSearchParameters()
		{
			// When model storage is enabled, stored criteria are always replaced with empty ones,
			// so only folder arguments fill them.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
				Model.SearchCriteria.Value = new SentenceGroupIndexedSearchQueryParametersModel();

			//ако няма избрана папка - излизам.
			if (!Model.SelectedFolder.HasValue)
				return;

			//ако няма аргументи - излизам.
			if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
				return;

			//изтегляме всички аргументи дефинирани.
			foreach (FolderArgumentModelValueNode arg in Model.SelectedFolder.Value.Arguments.Value)
			{
				//дефинираме дали разширен поиск се показва по подразбиране
				if (arg.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
				{
					// bool.Parse accepts only "true" or "false", ignoring case. Any other stored
					// value throws here.
					Model.DisplayAdvancedParams.Value = bool.Parse(arg.Value.Value.Value);
				}
				// The checks do not exclude one another. If an argument name appears twice, the
				// last value wins.
				if (arg.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
				{
					Model.SearchCriteria.Value.AllWords2Search.Value = arg.Value.Value.Value;
				}
				if (arg.Value.Name.Value.Equals("Code", StringComparison.CurrentCultureIgnoreCase))
				{
					Model.SearchCriteria.Value.Code.Value = arg.Value.Value.Value;
				}
				if (arg.Value.Name.Value.Equals("GroupType", StringComparison.CurrentCultureIgnoreCase))
				{
					// Enum.Parse is case-sensitive here and throws for a name that is not defined
					// in SentenceGroupTypeDataContract.
					Model.SearchCriteria.Value.GroupType.Value = (SentenceGroupTypeDataContract)Enum.Parse(typeof(SentenceGroupTypeDataContract), arg.Value.Value.Value);
				}
			}
		}
		#endregion
	}
}
