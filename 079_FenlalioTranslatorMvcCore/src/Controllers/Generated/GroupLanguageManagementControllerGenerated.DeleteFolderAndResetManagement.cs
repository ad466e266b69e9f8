/*
 * Deletes a saved folder and resets the management page's search, paging and grid output.
 * DeleteFolderInternal looks up a folder in Model.ExtraFolders by the posted name and code,
 * deletes it, and then calls ResetManagement, which puts paging back to the first page, re-runs
 * the search and rewrites the grid cell. SetSelectedFolderAdvancedSearchParameters copies the
 * selected folder's stored arguments into the search criteria. ResultListGoToPageInternal reloads
 * rows only when the requested end index goes past the rows already loaded.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using System.Collections.Generic;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Services.Community.Contracts;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated{
public abstract partial class GroupLanguageManagementControllerGenerated : TranslatorManagementControllerBase<GroupLanguageManagementModel>{

	protected virtual ActionResult DeleteFolderInternal ()
	{
		// Both posted values must be non-empty. If either is empty, nothing changes and an empty
		// result is returned.
		if ((!string.IsNullOrEmpty (DeleteFolderFolderCode)) && (!string.IsNullOrEmpty (DeleteFolderFolderName))) {
			// The match ignores case under the current culture, and both name and code must match.
			// SingleOrDefault throws if two folders match.
			FolderModelValueNode folderModelValueNode = Model.ExtraFolders.Value.SingleOrDefault ((FolderModelValueNode folder) => folder.Value.Name.Value.Equals (DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals (DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
			if ((null != folderModelValueNode) && folderModelValueNode.HasValue) {
				// The folder goes through SelectedFolder so that Remove and Delete act on the same
				// instance. SelectedFolder is cleared afterwards so the deleted folder does not
				// stay selected.
				Model.SelectedFolder.Value = folderModelValueNode.Value;
				Model.ExtraFolders.Remove (Model.SelectedFolder.Value);
				Model.SelectedFolder.Value.Delete ();
				Model.SelectedFolder.Value = null;
				AddMessageToPanel (MessageType.Info, String.Format (GetGlobalSentenceValue ("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));
				// The perspective built from an empty string becomes the folder name that
				// ResetManagement then uses for ordering and for the widget refresh.
				this.FolderFolderName = this.GetCurrentPerspective (string.Empty).ToString ();
				ResetManagement (true);
				using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter ()) {
					this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render (htmlTextWriter);
				}
			} else {
				AddMessageToPanel (MessageType.Error, String.Format (GetGlobalSentenceValue ("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
				return new EmptyResult ();
			}
		}
		return new EmptyResult ();
	}

	protected virtual void SetSelectedFolderAdvancedSearchParameters ()
	{
		// A fresh criteria object is created when none exists or when model storage is on, so
		// folder arguments are applied over default values.
		if ((null == Model.SearchCriteria.Value) || ModelStorageEnabled) {
			Model.SearchCriteria.Value = new SentenceGroupIndexedSearchQueryParametersModel ();
		}

		if (!Model.SelectedFolder.HasValue) {
			return;
		}

		if (!Model.SelectedFolder.Value.Arguments.HasValue) {
			return;
		}

		if (0 == Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount) {
			return;
		}

		// Names are matched without regard to case, and unknown names are ignored. If a name
		// repeats, the last value wins. bool.Parse and Enum.Parse throw on text they cannot parse;
		// for example, "true" sets DisplayAdvancedParams to true.
		foreach (FolderArgumentModelValueNode vFolderModelArgumentsValueNode in Model.SelectedFolder.Value.Arguments.Value) {
			if (vFolderModelArgumentsValueNode.Value.Name.Value.Equals ("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase)) {
				Model.DisplayAdvancedParams.Value = bool.Parse (vFolderModelArgumentsValueNode.Value.Value.Value);
			}

			if (vFolderModelArgumentsValueNode.Value.Name.Value.Equals ("AllWords2Search", StringComparison.CurrentCultureIgnoreCase)) {
				Model.SearchCriteria.Value.AllWords2Search.Value = vFolderModelArgumentsValueNode.Value.Value.Value;
			}

			if (vFolderModelArgumentsValueNode.Value.Name.Value.Equals ("Code", StringComparison.CurrentCultureIgnoreCase)) {
				Model.SearchCriteria.Value.Code.Value = vFolderModelArgumentsValueNode.Value.Value.Value;
			}

			if (vFolderModelArgumentsValueNode.Value.Name.Value.Equals ("GroupType", StringComparison.CurrentCultureIgnoreCase)) {
				Model.SearchCriteria.Value.GroupType.Value = (SentenceGroupTypeDataContract?)Enum.Parse (typeof(SentenceGroupTypeDataContract), vFolderModelArgumentsValueNode.Value.Value.Value);
			}
		}
	}

	/// <summary>
	/// Unlike the lookup in DeleteFolderInternal, this one compares name and code exactly, with
	/// case. It returns null when no folder matches or when the list is empty.
	/// </summary>
	private FolderModel GetSelectedFolder (string folderName, string folderCode)
	{
		FolderModel folderModel = null;
		if (Model.ExtraFolders.HasValue && (Model.ExtraFolders.Value.ChildNodesCount > 0)) {
			FolderModelValueNode vFolderModelValueNode = Model.ExtraFolders.Value.SingleOrDefault ((FolderModelValueNode f) => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);
			if (null != vFolderModelValueNode) {
				folderModel = vFolderModelValueNode.Value;
			}
		}
		return folderModel;
	}

	private void ResetManagement (bool updatePerspective)
	{
		// With updatePerspective set, the method also recomputes the perspective and refreshes the
		// folder widget. If model storage is on, it also clears DisplayAdvancedParams.
		if (updatePerspective) {
			if (ModelStorageEnabled) {
				Model.DisplayAdvancedParams.Value = false;
			}

			Model.CurrentPerspective = GetCurrentPerspective (FolderFolderName);
		}

		Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder (FolderFolderName);
		// Paging returns to the first page. The end index comes from the DefaultGridPageSize app
		// setting, so a setting of 20 gives rows 1 to 20. int.Parse throws if the setting is
		// missing or not a number.
		Model.PageNumber.Value = 0;
		Model.StartIndex.Value = 1;
		Model.EndIndex.Value = int.Parse (ConfigurationManager.AppSettings ["DefaultGridPageSize"]);
		PerformSearch (false);
		// The flag is cleared after the search, so a reset does not count as a search the user
		// ran.
		Model.SearchExecuted.Value = false;

		if (updatePerspective) {
			RefreshFolderWidget (FolderFolderName);
		}

		InitializeMainTableRowMiddleCell1Element ();
		// The title becomes the upper-cased folder label only when the folder has an owner and the
		// title span exists.
		if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null) {
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper (Model.SelectedFolder.Value.Label.Value.ToUpper ());
		}

		using (var htmlTextWriter = this.CreateHtmlTextWriter ()) {
			WriteCell (htmlTextWriter, _tblMainTableTrRowMiddleTdCell1);
		}
	}

	private void ResetCustomFolderManagement ()
	{
		Model.CurrentPerspective = this.GetCurrentPerspective (this.FolderFolderName);
		Model.PageNumber.Value = 0;
		Model.StartIndex.Value = 1;
		Model.EndIndex.Value = int.Parse (ConfigurationManager.AppSettings ["DefaultGridPageSize"]);
		Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode> ();
		PerformCustomSearch ();
		Model.SearchExecuted.Value = false;
		InitializeFieldsPartial ();
		RefreshCustomSearchGrid (0);
		RefreshFolderWidget (FolderFolderName);
		CleanUpTitleFields ();
		// This line sets the title with no null check on the span, unlike ResetManagement.
		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper ("CUSTOM SEARCH");
		WriteFieldsPartial ();
	}


	protected virtual ActionResult ResultListGoToPageInternal ()
	{
		var EndIndex = Model.SearchCriteria.Value.EndIdx.Value;

		// The page size is the model's current end index, or the configured default when that is
		// unset.
		var pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse (ConfigurationManager.AppSettings ["DefaultGridPageSize"]);

		// Rows are fetched again only when nothing is loaded, or when the requested end is past
		// both the loaded count and the page size. For example, with 50 rows loaded, a page size
		// of 20 and an EndIdx of 60, the search runs with StartIndex = StartIdx + 1 and EndIndex =
		// 61. With an EndIdx of 40, the grid is only redrawn from the loaded rows.
		if (Model.MatchingResult.Value == null
		   || (EndIndex > Model.MatchingResult.Value.ChildNodesCount
		   && EndIndex > pageSize)) {
			Model.StartIndex.Value = (int)(Model.SearchCriteria.Value.StartIdx.Value.Value + 1);
			Model.EndIndex.Value = (int)EndIndex + 1;
			PerformSearch (ModelStorageEnabled);
		}
		RefreshMatchingResultsGrid (Model.PageNumber.Value.Value);
		return new EmptyResult ();
	}
}
}
