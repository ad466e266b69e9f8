/*
 * Lazily builds three parts of the ImpExpConfigManagement view's element tree: the "Save your
 * search" link, and the grid row with its single cell. Each initializer first checks its backing
 * field for null, so a repeated call keeps the element already built instead of creating a new
 * one. The grid row initializer calls the cell initializer, which in turn calls the result-list
 * and custom-query-grid initializers and adds their elements as children. The save link gets a
 * click trigger that opens the folder-creation page in a modal dialog and posts the current search
 * state to a save-search callback action.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Helpers;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
	/// <summary>
/// Generated class for handling events of the view ImpExpConfigManagement
/// </summary>
public abstract partial class ImpExpConfigManagementControllerGenerated: AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigManagementModel>
{
	/// <summary>
	/// Builds the save-search link once. Its click trigger opens FolderEdit/Create in a 500 by 175
	/// modal with id CreateModal. The callback to SaveSearchAjax carries the perspective, the init
	/// action and paging style cast to byte, and the page number and start and end indexes cast to
	/// int. It also carries the sort parameter, the search-executed flag, the advanced panel's
	/// visibility evaluated by jQuery in the browser, and the live values of the all-words,
	/// object-name and key-owner text boxes.
	/// </summary>
	public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
{
if((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null))
{
// One wrapper is shared by the help text, title and text, so all three show the same string.
StringValueWrapper titleStringWrapper24 = new StringValueWrapper("Save your search");
		// ParentElement is read from the buttons-cell field at this moment, so that cell must be
		// initialized first or the link's parent stays null.
		_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
{Controller = this
, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = titleStringWrapper24, Title = titleStringWrapper24, Text = titleStringWrapper24, OpenInNewWindow = new  DelegateValueWrapper<bool>(() =>
{return false;
})
};
// Sentence values are exposed to the client only when the text is a format wrapper.
if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
{
				// When it is, the values are serialized as a JSON array into the
				// data-sentencevalues attribute.
				var sentenceValues1 = new List<object>();
				var sentenceValue1 = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
foreach(var value in sentenceValue1.Values)
{
					// Each format value becomes one entry with an empty id, and a value without
					// content becomes an empty string. Three values, one of them empty, therefore
					// still give three entries.
					sentenceValues1.Add(new 
{
id = string.Empty,
value = value.HasValue ? value.Value : string.Empty
});
}
		((MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues1);
}
((MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch).OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
{
						ModalDialogId = "CreateModal",
						DialogHeight = 175,
						DialogWidth = 500,
						ScrollBar = true,
						EscClose = true,
						ModalClose = true,
						ShowTitle = false,
						IframeScrollBar = true,
						AreaName = "Common",
						ControllerName = "FolderEdit",
						ActionName = "Create",
CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "ImpExpConfigManagement", "SaveSearchAjax"),
CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument {Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},new MVCViewArgument {Name = "initAction", Value = new StringValueWrapper(((System.Byte)(this.Model.InitAction)).ToString())},new MVCViewArgument{Name = "allWords2Search",Value = new MVCViewFormElementArgumentValue {Element = ()=> _txtAllWords2SearchAdvanced }},new MVCViewArgument {Name = "pageNumber", Value = new StringValueWrapper(((System.Int32)(this.Model.PageNumber)).ToString())},new MVCViewArgument {Name = "startIndex", Value = new StringValueWrapper(((System.Int32)(this.Model.StartIndex)).ToString())},new MVCViewArgument {Name = "endIndex", Value = new StringValueWrapper(((System.Int32)(this.Model.EndIndex)).ToString())},new MVCViewArgument {Name = "currentPagingStyle", Value = new StringValueWrapper(((System.Byte)(this.Model.CurrentPagingStyle)).ToString())},new MVCViewArgument {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true}, AvoidEncode = true},new MVCViewArgument {Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},new MVCViewArgument {Name = "searchExecuted", Value = new StringValueWrapper(((System.Boolean)(this.Model.SearchExecuted)).ToString())},new MVCViewArgument{Name = "objectName",Value = new MVCViewFormElementArgumentValue {Element = ()=> _txtObjectName }},new MVCViewArgument{Name = "keyOwner",Value = new MVCViewFormElementArgumentValue {Element = ()=> _txtKeyOwner }}})});
	// Runs last, once the link and its click trigger exist, and passes the FolderEdit.Create
	// action that the dialog opens.
	this.GetServiceActionConfiguration(new string[] { "FolderEdit.Create" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
}
}
	
	/// <summary>
	/// Builds the row that holds the result grids, parented to the form table, and gives it exactly
	/// one cell.
	/// </summary>
	public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
{
if((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null))
{
		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
{Controller = this
, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
		// The cell collection must exist before the Add below, because that call casts it to
		// CustomList.
		this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
// This call sets the cell field. It must come before the Add, or a null cell would be added.
InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
		((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
}
}
	
	/// <summary>
	/// Builds the row's only cell, styled with the SingleTD class, and fills it with the result
	/// list and the custom query grid.
	/// </summary>
	public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
{
if((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null))
{
		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
{Controller = this
, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", CssClass = @"SingleTD", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow};
		// The child collection is created before either initializer runs so that both grids can be
		// appended to it.
		this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
// The result list is added first and the custom query grid second, so the children keep that
// order.
InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
		((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
// Each initializer call sets its field just before that element is added as a child.
InitializeCustomQueryResultGridElement();
		((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements).Add(this._grdCustomQueryResultGrid);
}
}
}
}
