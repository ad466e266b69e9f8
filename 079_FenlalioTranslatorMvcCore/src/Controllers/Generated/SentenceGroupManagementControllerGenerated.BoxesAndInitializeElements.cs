/*
 * Builds the view elements for the row of boxes at the bottom of the sentence group management
 * page, and runs the page's element initialization as a whole. That row holds an options box, a
 * views box with two folder links, a tools box, and two narrow separator cells. Each Initialize
 * method creates its element only while its backing field is still null, so later calls keep the
 * first instance. Container cells first create a fresh child collection, then build the child,
 * then add the child's field. InitializeElements runs the base initialization, builds the main
 * form, applies the advanced-search flag, and then runs the grid, folder and after-initialize
 * steps in a fixed order.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Mvc.Core.Models;
using AlneDex.Services.Community.Contracts;
using System.Web.UI;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// class that contains generated methods for SentenceGroupManagementController
    /// </summary>
    public abstract partial class SentenceGroupManagementControllerGenerated : Fenlalio.Translator.Mvc.TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementModel>
    {
	#region Element initializations

	/// <summary>
	/// ParentElement is read from the options cell field at the moment this runs, so that cell must
	/// already be built for the box to get a non-null parent.
	/// </summary>
	public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
	{
		if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
		{
			// One empty wrapper is shared as both HelpText and Title; only Title is replaced
			// below, so HelpText stays empty.
			StringValueWrapper boxPlaceHolder = new StringValueWrapper("");
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("Translator.Core.SentenceGroupManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions", ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell, HelpText = boxPlaceHolder, Title = boxPlaceHolder };
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
		}
	}

	public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
	{
		if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
		{
			// A 2% wide spacer with no children, parented to the boxes row.
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1", Width = new Unit("2%"), ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
		}
	}

	public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
	{
		if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
		{
			// This is one of the two 32% wide box cells in the row; the tools cell below has the
			// same width.
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell", Width = new Unit("32%"), ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
			// Assigning a new collection here replaces any child list the cell held, so the
			// folders box is its only child.
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The box is built before the Add below; otherwise the field would still be null when
			// it is added.
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
		}
	}

	public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
	{
		if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
		{
			StringValueWrapper boxPlaceHolder = new StringValueWrapper("");
			// The translation function ignores the folder name and returns the label unchanged, so
			// a folder labelled "Views" shows as "Views".
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("Translator.Core.SentenceGroupManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders", ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell, HelpText = boxPlaceHolder, Title = boxPlaceHolder, ReleaseName = "Translator", TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel) };
			// Both links must exist before they are added to Fields below; the add order puts
			// "Last Modified" above "All".
			this.InitializeLastModifiedSentenceGroupsPerspectiveBoxLinkElement();
			this.InitializeAllSentenceGroupsPerspectiveBoxLinkElement();
			// Replaces the shared empty Title with "Views" while HelpText keeps the empty wrapper.
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedSentenceGroupsPerspectiveBoxLink);
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllSentenceGroupsPerspectiveBoxLink);
		}
	}

	public virtual void InitializeLastModifiedSentenceGroupsPerspectiveBoxLinkElement()
	{
		if (_lnkLastModifiedSentenceGroupsPerspectiveBoxLink == null)
		{
			// The same wrapper supplies HelpText, Title and Text, so all three show the same
			// caption.
			StringValueWrapper aPlaceHolder = new StringValueWrapper("Last Modified Sentence Groups");
			this._lnkLastModifiedSentenceGroupsPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Translator.Core.SentenceGroupManagement.lnkLastModifiedSentenceGroupsPerspectiveBoxLink") { Controller = this, Id = "lnkLastModifiedSentenceGroupsPerspectiveBoxLink", HelpText = aPlaceHolder, Title = aPlaceHolder, Text = aPlaceHolder, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
			// Runs only when Text is a format wrapper. Each format value then becomes an unnamed
			// HtmlModelValue, and a value without HasValue becomes an empty string. For example,
			// values "a" and an unset one yield ["a", ""]. The list is serialized into the
			// data-sentencevalues attribute.
			if (_lnkLastModifiedSentenceGroupsPerspectiveBoxLink.Text is StringFormatValueWrapper)
			{
				List<object> parameters = new List<object>();
				StringFormatValueWrapper formattedParameters = _lnkLastModifiedSentenceGroupsPerspectiveBoxLink.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> parameter in formattedParameters.Values)
					parameters.Add(new HtmlModelValue<string>(string.Empty, parameter.HasValue ? parameter.Value : string.Empty));
				_lnkLastModifiedSentenceGroupsPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
			}
			// The arguments are turned into strings now, so the perspective and init action sent
			// on click are those of Model at build time. Because of the null check this link is
			// built only once per controller instance, and it needs Model to be set.
			_lnkLastModifiedSentenceGroupsPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "SentenceGroupManagement",
				ActionName = "Folder",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("LastModifiedSentenceGroups") } })
			});
			// Stored under the same key as its Id, so views can fetch the link by that name.
			ViewData["lnkLastModifiedSentenceGroupsPerspectiveBoxLink"] = _lnkLastModifiedSentenceGroupsPerspectiveBoxLink;
			// Passes the folder action key with the link, so whatever service action setup is
			// found for "Folder.LastModifiedSentenceGroups" is applied to this element.
			GetServiceActionConfiguration(new string[1] { "SentenceGroupManagement.Folder.LastModifiedSentenceGroups" }, _lnkLastModifiedSentenceGroupsPerspectiveBoxLink);
		}
	}

	public virtual void InitializeAllSentenceGroupsPerspectiveBoxLinkElement()
	{
		if (_lnkAllSentenceGroupsPerspectiveBoxLink == null)
		{
			// Mirrors the last-modified link; only the caption, Id, folder name and configuration
			// key differ.
			StringValueWrapper aPlaceHolder = new StringValueWrapper("All Sentence Groups");
			this._lnkAllSentenceGroupsPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Translator.Core.SentenceGroupManagement.lnkAllSentenceGroupsPerspectiveBoxLink") { Controller = this, Id = "lnkAllSentenceGroupsPerspectiveBoxLink", HelpText = aPlaceHolder, Title = aPlaceHolder, Text = aPlaceHolder, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
			// Same format-value handling as the other link: unset values serialize as empty
			// strings in data-sentencevalues.
			if (_lnkAllSentenceGroupsPerspectiveBoxLink.Text is StringFormatValueWrapper)
			{
				List<object> parameters = new List<object>();
				StringFormatValueWrapper formattedParameters = _lnkAllSentenceGroupsPerspectiveBoxLink.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> parameter in formattedParameters.Values)
					parameters.Add(new HtmlModelValue<string>(string.Empty, parameter.HasValue ? parameter.Value : string.Empty));
				_lnkAllSentenceGroupsPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
			}
			// The click sends folderName "AllSentenceGroups" by Ajax GET to the Folder action.
			// Perspective and init action are fixed at build time.
			_lnkAllSentenceGroupsPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "SentenceGroupManagement",
				ActionName = "Folder",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("AllSentenceGroups") } })
			});
			// Exposed through ViewData under its Id, like the other folder link.
			ViewData["lnkAllSentenceGroupsPerspectiveBoxLink"] = _lnkAllSentenceGroupsPerspectiveBoxLink;
			// Uses the key of the all-groups folder action to configure this link.
			GetServiceActionConfiguration(new string[1] { "SentenceGroupManagement.Folder.AllSentenceGroups" }, _lnkAllSentenceGroupsPerspectiveBoxLink);
		}
	}

	public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
	{
		if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
		{
			// Second 2% spacer; it sits between the folders and tools cells only if the row adds
			// the cells in that order.
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2", Width = new Unit("2%"), ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
		}
	}

	public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
	{
		if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
		{
			// Built like the folders cell: a fresh child collection, then the tools box created
			// before it is added.
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell", Width = new Unit("32%"), ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
		}
	}

	public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
	{
		if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
		{
			StringValueWrapper boxPlaceHolder = new StringValueWrapper("");
			// Starts with an empty shared Title and HelpText; only Title becomes "Tools", and no
			// links are added here.
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("Translator.Core.SentenceGroupManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools", ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell, HelpText = boxPlaceHolder, Title = boxPlaceHolder };
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
		}
	}

	/// <summary>
	/// overriden method for the generated initialization of all the control and model properties
	/// </summary>
	public override void InitializeElements()
	{
		// The base initialization runs first so that inherited elements exist before this page's
		// elements are built.
		base.InitializeElements();
		// The main form must be built before the next step, because that step reads the search
		// widget field.
		InitializeMainFormElement();
		// A null value leaves the widget's own advanced-search setting in place; a true or false
		// value overrides it.
		if (Model.DisplayAdvancedParams.Value != null)
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}
		// Grid state, extra folders and the after-initialize hook run only after all elements and
		// the search flag are set up.
		SetGridState();
		AddExtraFolders();
		this.OnAfterInitializeElements();
	}
	#endregion
    }
}
