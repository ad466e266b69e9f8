/*
 * Builds, on demand, part of the view element tree for the query builder sample page: a "Save
 * Query" link that opens a modal dialog, a divider row, and the first row whose quick builder
 * table holds a filters table that starts with a title row. Each Initialize method creates its
 * element only while its backing field is null. It links the element to its parent by reading the
 * parent's field into ParentElement, then calls each child's initializer and adds the child to its
 * Cells or ChildElements collection. A parent stores its own field before calling its children, so
 * a top-down call gives every child a non-null parent; calling a child's initializer first
 * captures whatever the parent field holds at that moment. Visibility rules are delegates over
 * Model, so they are evaluated when read, not when the element is built.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI.WebControls;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.IO;
using log4net;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using TextWriter = System.IO.TextWriter;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated
{
public abstract partial class QueryBuilderSampleControllerGenerated : AlneDexMVCControllerBase<QueryBuilderSampleModel>
{
#region Method that initializes elements

#region Method that initializes elements for lnkTopSaveQueryLink

/// <summary>
/// Creates the Save Query link once and wires its click to a modal dialog trigger; later calls
/// return without change because the field is no longer null.
/// </summary>
public virtual void InitializeTopSaveQueryLinkElement()
{
if (_lnkTopSaveQueryLink == null)
{
var lnkTopSaveQueryLinkHelpText = new StringValueWrapper("Save Query");
_lnkTopSaveQueryLink = new MVCViewLink("CommonLibrary.Querybuilder.QueryBuilderSample.lnkTopSaveQueryLink");
_lnkTopSaveQueryLink.Controller = this;
_lnkTopSaveQueryLink.Id = "lnkTopSaveQueryLink";
_lnkTopSaveQueryLink.CssClass = "FenlalioBlueButton";
// Visible only when a main BOM is selected and the wrapped ShowSaveButton value is true; the &&
// short-circuits, so ShowSaveButton is not read when no BOM is selected.
_lnkTopSaveQueryLink.IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedMainBom.HasValue && Model.ShowSaveButton.Value.Value);
// Reads _divTopButtonsDiv as it is now, so that div's field should already be set when this runs.
_lnkTopSaveQueryLink.ParentElement = _divTopButtonsDiv;
// One wrapper instance serves as help text, title and visible text, so all three show the same
// string.
_lnkTopSaveQueryLink.HelpText = lnkTopSaveQueryLinkHelpText;
_lnkTopSaveQueryLink.Title = lnkTopSaveQueryLinkHelpText;
_lnkTopSaveQueryLink.Text = lnkTopSaveQueryLinkHelpText;
_lnkTopSaveQueryLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
// Only a format wrapper carries sentence values. Each value becomes an object with an empty
// PageKeyFields and its value, or an empty string if it has none. For example, values "A" and an
// empty one give [{PageKeyFields:"",Value:"A"},{PageKeyFields:"",Value:""}], which is written to
// the data-sentencevalues attribute.
if (_lnkTopSaveQueryLink.Text is StringFormatValueWrapper)
{
        var lnkTopSaveQueryLinkTextSentenceValues = new List<dynamic>();
        var strTemp = _lnkTopSaveQueryLink.Text as StringFormatValueWrapper;
        foreach (var val in strTemp.Values)
        {
            lnkTopSaveQueryLinkTextSentenceValues.Add(new { PageKeyFields = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
        }
        
        _lnkTopSaveQueryLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkTopSaveQueryLinkTextSentenceValues);
}
                                                                                    // Takes the link's existing OnClick collection and
                                                                                    // appends to it, so any triggers already there are
                                                                                    // kept.
                                                                                    var lnkTopSaveQueryLinkOnClick = _lnkTopSaveQueryLink.OnClick;
                        // The trigger opens the Create action of QueryFolderEdit in the
                        // QueryBuilder area in a 500 by 365 dialog with a title. Esc does not
                        // close it, but ModalClose is enabled. The outer scroll bar is off while
                        // the inner iframe scrolls.
                        var lnkTopSaveQueryLinkOnClickOnClickTrigger0 = new MVCViewElementOpenPageInModalDialogBoxTrigger();
        lnkTopSaveQueryLinkOnClickOnClickTrigger0.ModalDialogId = "TopSaveQueryLinkModal";
        lnkTopSaveQueryLinkOnClickOnClickTrigger0.DialogHeight = 365;
        lnkTopSaveQueryLinkOnClickOnClickTrigger0.DialogWidth = 500;
        lnkTopSaveQueryLinkOnClickOnClickTrigger0.ScrollBar = false;
        lnkTopSaveQueryLinkOnClickOnClickTrigger0.EscClose = false;
        lnkTopSaveQueryLinkOnClickOnClickTrigger0.ModalClose = true;
        lnkTopSaveQueryLinkOnClickOnClickTrigger0.ShowTitle = true;
        lnkTopSaveQueryLinkOnClickOnClickTrigger0.IframeScrollBar = true;
        lnkTopSaveQueryLinkOnClickOnClickTrigger0.AreaName = "QueryBuilder";
        lnkTopSaveQueryLinkOnClickOnClickTrigger0.ControllerName = "QueryFolderEdit";
        lnkTopSaveQueryLinkOnClickOnClickTrigger0.ActionName = "Create";
        // The callback URL is built from the model key and targets the SaveQuery action of
        // QueryBuilderSample in AREA_NAME.
        lnkTopSaveQueryLinkOnClickOnClickTrigger0.CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "QueryBuilderSample", "SaveQuery", false);
lnkTopSaveQueryLinkOnClick.Add(lnkTopSaveQueryLinkOnClickOnClickTrigger0);
// Passes the same controller.action pair that the dialog opens, together with the link it belongs
// to.
GetServiceActionConfiguration(new[] { "QueryFolderEdit.Create" }, _lnkTopSaveQueryLink);
}
}
#endregion
#region Method that initializes elements for trHorizontalLineDivideRow

/// <summary>
/// The divider row hangs under _tblQueryBuilderAndResultsTable, so that table's field should be set
/// before this runs. The row is stored before its cell is built so the cell gets the row as its
/// parent.
/// </summary>
public virtual void InitializeHorizontalLineDivideRowElement()
{
if (_trHorizontalLineDivideRow == null)
{
_trHorizontalLineDivideRow = new MVCViewTableRow() { Controller = this, Id = "trHorizontalLineDivideRow", ParentElement = _tblQueryBuilderAndResultsTable };
_trHorizontalLineDivideRow.Cells = new MVCViewTableCellCollection();
InitializeHorizontalLineDivideCellElement();
_trHorizontalLineDivideRow.Cells.Add(_tdHorizontalLineDivideCell);
}
}
#endregion
#region Method that initializes elements for tdHorizontalLineDivideCell

/// <summary>
/// The divider cell spans 6 columns and holds one div; ColumnSpan ends up as 6 from either
/// assignment.
/// </summary>
public virtual void InitializeHorizontalLineDivideCellElement()
{
if (_tdHorizontalLineDivideCell == null)
{
_tdHorizontalLineDivideCell = new MVCViewTableCell() { Controller = this, Id = "tdHorizontalLineDivideCell", ParentElement = _trHorizontalLineDivideRow, ColumnSpan = new IntValueWrapper(6) };
_tdHorizontalLineDivideCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeHorizontalLineDivideCellHorizontalLineDivElement();
_tdHorizontalLineDivideCell.ChildElements.Add(_tdHorizontalLineDivideCellDivHorizontalLineDiv);
_tdHorizontalLineDivideCell.ColumnSpan = new IntValueWrapper(6);
}
}
#endregion
#region Method that initializes elements for tdHorizontalLineDivideCell_divHorizontalLineDiv

public virtual void InitializeHorizontalLineDivideCellHorizontalLineDivElement()
{
if (_tdHorizontalLineDivideCellDivHorizontalLineDiv == null)
{
// A leaf div with no children; it uses the QueryBuilderLayoutDiv class.
_tdHorizontalLineDivideCellDivHorizontalLineDiv = new MVCViewDiv() { Controller = this, Id = "tdHorizontalLineDivideCell_divHorizontalLineDiv", CssClass = "QueryBuilderLayoutDiv", ParentElement = _tdHorizontalLineDivideCell };
}
}
#endregion
#region Method that initializes elements for trFirstRow

/// <summary>
/// The first row holds one cell that carries the builder area. Like the divider row, it is parented
/// to _tblQueryBuilderAndResultsTable.
/// </summary>
public virtual void InitializeFirstRowElement()
{
if (_trFirstRow == null)
{
_trFirstRow = new MVCViewTableRow() { Controller = this, Id = "trFirstRow", ParentElement = _tblQueryBuilderAndResultsTable };
_trFirstRow.Cells = new MVCViewTableCellCollection();
InitializeFirstRowBuilderCellElement();
_trFirstRow.Cells.Add(_trFirstRowTdBuilderCell);
}
}
#endregion
#region Method that initializes elements for trFirstRow_tdBuilderCell

public virtual void InitializeFirstRowBuilderCellElement()
{
if (_trFirstRowTdBuilderCell == null)
{
// Spans 6 columns, the same as the divider cell, so both rows cover the full table width.
_trFirstRowTdBuilderCell = new MVCViewTableCell() { Controller = this, Id = "trFirstRow_tdBuilderCell", ParentElement = _trFirstRow, ColumnSpan = new IntValueWrapper(6) };
_trFirstRowTdBuilderCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeQueryBuilderAreaElement();
_trFirstRowTdBuilderCell.ChildElements.Add(_divQueryBuilderArea);
_trFirstRowTdBuilderCell.ColumnSpan = new IntValueWrapper(6);
}
}
#endregion
#region Method that initializes elements for divQueryBuilderArea

public virtual void InitializeQueryBuilderAreaElement()
{
if (_divQueryBuilderArea == null)
{
// The whole builder area, quick and expert parts together, is visible only when a main BOM is
// selected. Because the check is a delegate, it follows the model at read time.
_divQueryBuilderArea = new MVCViewDiv() { Controller = this, Id = "divQueryBuilderArea", Width = new Unit("100%"), IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedMainBom.HasValue), ParentElement = _trFirstRowTdBuilderCell };
_divQueryBuilderArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeQueryBuilderAreaQuickBuilderDivElement();
_divQueryBuilderArea.ChildElements.Add(_divQueryBuilderAreaDivQuickBuilderDiv);
// The expert builder div is added after the quick builder div, so it follows it in the child
// collection.
InitializeQueryBuilderAreaExpertBuilderDivElement();
_divQueryBuilderArea.ChildElements.Add(_divQueryBuilderAreaDivExpertBuilderDiv);
}
}
#endregion
#region Method that initializes elements for divQueryBuilderArea_divQuickBuilderDiv

public virtual void InitializeQueryBuilderAreaQuickBuilderDivElement()
{
if (_divQueryBuilderAreaDivQuickBuilderDiv == null)
{
// The quick builder shows only when GraphicMode's wrapped value is true.
_divQueryBuilderAreaDivQuickBuilderDiv = new MVCViewDiv() { Controller = this, Id = "divQueryBuilderArea_divQuickBuilderDiv", IsVisible = new DelegateValueWrapper<bool?>(() => Model.GraphicMode.Value.Value), ParentElement = _divQueryBuilderArea };
_divQueryBuilderAreaDivQuickBuilderDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeElementsQuickTableElement();
_divQueryBuilderAreaDivQuickBuilderDiv.ChildElements.Add(_tblElementsQuickTable);
}
}
#endregion
#region Method that initializes elements for tblElementsQuickTable

public virtual void InitializeElementsQuickTableElement()
{
if (_tblElementsQuickTable == null)
{
// Attaches its row through ChildElements rather than a Cells collection; the single row carries
// the where clauses cell.
_tblElementsQuickTable = new MVCViewTable() { Controller = this, Id = "tblElementsQuickTable", CssClass = "Form", Width = new Unit("100%"), ParentElement = _divQueryBuilderAreaDivQuickBuilderDiv };
_tblElementsQuickTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeElementsQuickTableWhereClausesRowElement();
_tblElementsQuickTable.ChildElements.Add(_tblElementsQuickTableTrWhereClausesRow);
}
}
#endregion
#region Method that initializes elements for tblElementsQuickTable_trWhereClausesRow

public virtual void InitializeElementsQuickTableWhereClausesRowElement()
{
if (_tblElementsQuickTableTrWhereClausesRow == null)
{
_tblElementsQuickTableTrWhereClausesRow = new MVCViewTableRow() { Controller = this, Id = "tblElementsQuickTable_trWhereClausesRow", ParentElement = _tblElementsQuickTable };
_tblElementsQuickTableTrWhereClausesRow.Cells = new MVCViewTableCellCollection();
InitializeElementsQuickTableWhereClausesRowWhereClausesCellElement();
_tblElementsQuickTableTrWhereClausesRow.Cells.Add(_tblElementsQuickTableTrWhereClausesRowTdWhereClausesCell);
}
}
#endregion
#region Method that initializes elements for tblElementsQuickTable_trWhereClausesRow_tdWhereClausesCell

public virtual void InitializeElementsQuickTableWhereClausesRowWhereClausesCellElement()
{
if (_tblElementsQuickTableTrWhereClausesRowTdWhereClausesCell == null)
{
// A full-width cell spanning 6 columns that holds the filters table.
_tblElementsQuickTableTrWhereClausesRowTdWhereClausesCell = new MVCViewTableCell() { Controller = this, Id = "tblElementsQuickTable_trWhereClausesRow_tdWhereClausesCell", Width = new Unit("100%"), ParentElement = _tblElementsQuickTableTrWhereClausesRow, ColumnSpan = new IntValueWrapper(6) };
_tblElementsQuickTableTrWhereClausesRowTdWhereClausesCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeFiltersTableElement();
_tblElementsQuickTableTrWhereClausesRowTdWhereClausesCell.ChildElements.Add(_tblFiltersTable);
_tblElementsQuickTableTrWhereClausesRowTdWhereClausesCell.ColumnSpan = new IntValueWrapper(6);
}
}
#endregion
#region Method that initializes elements for tblFiltersTable

public virtual void InitializeFiltersTableElement()
{
if (_tblFiltersTable == null)
{
// The filters table holds the title row first and the rules repeater second, so the titles come
// before the repeated rules in its children.
_tblFiltersTable = new MVCViewTable() { Controller = this, Id = "tblFiltersTable", CssClass = "Form", Width = new Unit("100%"), ParentElement =  _tblElementsQuickTableTrWhereClausesRowTdWhereClausesCell };
_tblFiltersTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeFiltersTableFiltersTitlesElement();
_tblFiltersTable.ChildElements.Add(_tblFiltersTableTrFiltersTitles);
// The rules repeater comes from its own initializer. Its field is read after that call, so it must
// be set by then.
InitializeRulesRepeaterElement();
_tblFiltersTable.ChildElements.Add(_rptRulesRepeater);
}
}
#endregion
#region Method that initializes elements for tblFiltersTable_trFiltersTitles

public virtual void InitializeFiltersTableFiltersTitlesElement()
{
if (_tblFiltersTableTrFiltersTitles == null)
{
// The title row gets five cells in a fixed order: select BOM, field to add, operator, filter type,
// then filter.
_tblFiltersTableTrFiltersTitles = new MVCViewTableRow() { Controller = this, Id = "tblFiltersTable_trFiltersTitles", ParentElement = _tblFiltersTable };
_tblFiltersTableTrFiltersTitles.Cells = new MVCViewTableCellCollection();
InitializeFiltersTableFiltersTitlesSelectBomTitleCellElement();
_tblFiltersTableTrFiltersTitles.Cells.Add(_tblFiltersTableTrFiltersTitlesTdSelectBomTitleCell);
InitializeFiltersTableFiltersTitlesFieldToAddTitleCellElement();
_tblFiltersTableTrFiltersTitles.Cells.Add(_tblFiltersTableTrFiltersTitlesTdFieldToAddTitleCell);
InitializeFiltersTableFiltersTitlesOperatorTitleCellElement();
_tblFiltersTableTrFiltersTitles.Cells.Add(_tblFiltersTableTrFiltersTitlesTdOperatorTitleCell);
InitializeFiltersTableFiltersTitlesFilterTypeTitleCellElement();
_tblFiltersTableTrFiltersTitles.Cells.Add(_tblFiltersTableTrFiltersTitlesTdFilterTypeTitleCell);
// The last title cell uses the shorter _tdFilterTitleCell field, unlike the other four.
InitializeFilterTitleCellElement();
_tblFiltersTableTrFiltersTitles.Cells.Add(_tdFilterTitleCell);
}
}
#endregion
#region Method that initializes elements for tblFiltersTable_trFiltersTitles_tdSelectBomTitleCell

public virtual void InitializeFiltersTableFiltersTitlesSelectBomTitleCellElement()
{
if (_tblFiltersTableTrFiltersTitlesTdSelectBomTitleCell == null)
{
// The first title cell takes 20% of the width and holds the _lblItemGen label, built just before
// it is added.
_tblFiltersTableTrFiltersTitlesTdSelectBomTitleCell = new MVCViewTableCell() { Controller = this, Id = "tblFiltersTable_trFiltersTitles_tdSelectBomTitleCell", Width = new Unit("20%"), ParentElement = _tblFiltersTableTrFiltersTitles };
_tblFiltersTableTrFiltersTitlesTdSelectBomTitleCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeItemGenElement();
_tblFiltersTableTrFiltersTitlesTdSelectBomTitleCell.ChildElements.Add(_lblItemGen);
}
}
#endregion
#endregion
}
}
