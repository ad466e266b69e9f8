/*
 * Deletes a saved folder from the sentence management screen, resets the screen afterwards, and
 * restores search settings from a selected folder's stored arguments. DeleteFolderInternal looks
 * the folder up in Model.ExtraFolders by name and code, removes and deletes it, then calls
 * ResetManagement. ResetManagement resets ordering and paging, reruns the search, and re-renders
 * the grid cell and the folder box through writers from CreateHtmlTextWriter, while the action
 * itself returns an empty result. SetSelectedFolderAdvancedSearchParameters copies known folder
 * arguments into Model.SearchCriteria and related model fields.
 */
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using System;
using System.Configuration;
using System.Linq;
using System.Resources;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	/// <summary>
	/// Manages Sentence operations.
	/// </summary>
	public abstract partial class SentenceManagementControllerGenerated: TranslatorManagementControllerBase<SentenceManagementModel>
	{
		#region Protected methods
		
		/// <summary>
		/// Deletes the specific folder.
		/// </summary>
		/// <returns>ActionResult.</returns>
		protected virtual ActionResult DeleteFolderInternal()
		{
			// When either value is null or empty, nothing is deleted, no message is added, and an
			// empty result is still returned.
			if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
			{
			    // Name and code are compared ignoring case in the current culture, and
			    // SingleOrDefault throws if more than one folder matches both.
			    var folder = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && f.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
			    if (folder != null && folder.HasValue)
			    {		
			        // The folder becomes the selection so Remove and Delete act on it, and the
			        // selection is cleared afterwards so the reset no longer treats it as
			        // selected.
			        Model.SelectedFolder.Value = folder.Value;
					Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
		        	Model.SelectedFolder.Value.Delete();
		    	    Model.SelectedFolder.Value = null;
					this.AddMessageToPanel(MessageType.Info, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
					// ResetManagement reads FolderFolderName for its sort order, perspective and
					// folder widget refresh, so it must be set before the reset.
					FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
					// Passing true recomputes the perspective and refreshes the folder widget.
					this.ResetManagement(true);
					using (var writer = CreateHtmlTextWriter())
					{
						_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
					}
				}
				else
				{
					// Reached when no folder matches both the name and the code.
					this.AddMessageToPanel(MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
				}
			}
			
			return new EmptyResult();
		}
		
		/// <summary>
		/// Loads the parameters of the search.
		/// </summary>
		protected virtual void SetSelectedFolderAdvancedSearchParameters()
		{
			// A fresh criteria object replaces stored values when model storage is enabled, so
			// only the folder's arguments fill it.
			if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
				Model.SearchCriteria.Value = new SentenceIndexedSearchQueryParametersModel();
			
			if (!Model.SelectedFolder.HasValue)
				return;
			
			// Without arguments the criteria keep their defaults.
			if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
				return;
				
			// Each argument name is matched case-insensitively and unknown names are ignored,
			// while a repeated name overwrites the earlier value. bool.Parse and Enum.Parse throw
			// on text they cannot parse, for example "yes" for DisplayAdvancedParams.
			foreach (var argument in Model.SelectedFolder.Value.Arguments.Value)
			{
				if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
					Model.DisplayAdvancedParams.Value = bool.Parse(argument.Value.Value.Value);
					
				if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
					Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
					
				if (argument.Value.Name.Value.Equals("Code", StringComparison.CurrentCultureIgnoreCase))
					Model.SearchCriteria.Value.Code.Value = argument.Value.Value.Value;
					
				if (argument.Value.Name.Value.Equals("SentenceType", StringComparison.CurrentCultureIgnoreCase))
					Model.SearchCriteria.Value.SentenceType.Value = (SentenceTypeDataContract)Enum.Parse(typeof(SentenceTypeDataContract), argument.Value.Value.Value);
					
				if (argument.Value.Name.Value.Equals("ValueToSearch", StringComparison.CurrentCultureIgnoreCase))
					Model.SearchCriteria.Value.ValueToSearch.Value = argument.Value.Value.Value;
					
				if (argument.Value.Name.Value.Equals("AvailableTranslation", StringComparison.CurrentCultureIgnoreCase))
					Model.SearchCriteria.Value.AvailableTranslation.Value = argument.Value.Value.Value;
					
				if (argument.Value.Name.Value.Equals("AvailableTranslationText", StringComparison.CurrentCultureIgnoreCase))
					Model.AvailableTranslationText.Value =  argument.Value.Value.Value;

			}
		}

		/// <summary>
		/// Gets the selected folder by the specific identifier.
		/// </summary>
		/// <param name="folderName">Name of the folder.</param>
		/// <param name="folderCode">The folder code.</param>
		/// <returns>FolderModel.</returns>
		private FolderModel GetSelectedFolder(string folderName, string folderCode)
		{
			FolderModel folderValue = null;
			if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
			{
			    // Unlike DeleteFolderInternal, this match is exact and case-sensitive, so "Drafts"
			    // does not find "drafts"; null is returned when nothing matches.
			    var folder = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode );
			    if (folder != null)
				{
					folderValue = folder.Value;
				}
			}
			return folderValue;
		}

		/// <summary>
		/// Resets the management.
		/// </summary>
		/// <param name="updatePerspective">if set to <c>true</c> [update perspective].</param>
		private void ResetManagement(bool updatePerspective)
		{
			if (updatePerspective)
			{
				if (this.ModelStorageEnabled)
				{
					Model.DisplayAdvancedParams.Value = false;
				}
				Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			}

			// The sort order depends on FolderFolderName, so callers set it first.
			Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
			Model.PageNumber.Value = 0;
			// Paging restarts at page 0 with rows 1 to DefaultGridPageSize, for example rows 1 to
			// 20 for a setting of "20"; int.Parse throws if the setting is missing or not numeric.
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			PerformSearch(false);
			// The flag stays false after this reset search.
			Model.SearchExecuted.Value = false;
			if (updatePerspective)
			{
				RefreshFolderWidget(FolderFolderName);
			}
			InitializeMainTableRowMiddleCell1Element();
			// The grid title is set in upper case only when a selected folder has an owner and the
			// title span exists.
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
			using (var writer = CreateHtmlTextWriter())
			{
				// The re-rendered middle cell carries the grid that was just searched.
				WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
			}
		}
		#endregion
	}
}
