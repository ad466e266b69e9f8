/*
 * Builds part of the controller's view-element tree on demand: a cell in the top sub-menu, the
 * main form's title row, and the fieldset row that holds the query builder table and its
 * primary-entity row. Each Initialize method creates its element only while its backing field is
 * null. It sets Controller to this, gives the element an Id, and points ParentElement at the
 * parent's field. It then calls the child initializers and adds their fields to its own
 * collection, so one top-level call builds the whole subtree. Elements that show text can turn
 * format values into a data-sentencevalues attribute. Every method is virtual, so a subclass can
 * replace how any single node is built.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using System.Collections.Generic;
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated
{
	/// <summary>
	/// Class with the generated logic for QueryBuilderSampleController
	/// </summary>
	/// <remarks>
	/// This class must NOT be modified.
	/// All changes in this file will be overridden in the next generation.
	/// </remarks>
	public abstract partial class QueryBuilderSampleControllerGenerated : AlneDexMVCControllerBase<QueryBuilderSampleModel>
	{
		/// <summary>
		/// Initializes MVCViewTableCell _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell3
		/// </summary>
        public virtual void InitializeTopButtonRowCell1SubMenuTopRow1Cell3Element()
        {
            // The null check makes repeated calls do nothing. ParentElement is read from the
            // parent row's field at this moment, so if that field has not been assigned yet, the
            // cell is stored with a null parent.
            if (_trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell3 is null)
            {
                _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trTopButtonRow_tdCell1_tblSubMenuTop_trRow1_tdCell3",
                    CssClass = "PageMainButtons",
                    ParentElement = _trTopButtonRowTdCell1TblSubMenuTopTrRow1
                };
            }
        }
		
		/// <summary>
		/// Initializes MVCViewTableRow _frmMainFormTblMainTableTrTitleRow
		/// </summary>
        public virtual void InitializeMainFormMainTableTitleRowElement()
        {
            if (_frmMainFormTblMainTableTrTitleRow is null)
            {
                // The row is assigned to its field before the child initializer runs on the next
                // lines. That way the title cell's ParentElement picks up this row and not null.
                _frmMainFormTblMainTableTrTitleRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trTitleRow",
                    ParentElement = _frmMainFormTblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                this.InitializeMainFormMainTableTitleRowTitleCellElement();
                // If the cell field was already set by an earlier call, the child initializer
                // skips creation and that existing instance is what gets added here.
                _frmMainFormTblMainTableTrTitleRow.Cells.Add(_frmMainFormTblMainTableTrTitleRowTdTitleCell);
            }
        }
		
		/// <summary>
		/// Initializes MVCViewTableCell _frmMainFormTblMainTableTrTitleRowTdTitleCell
		/// </summary>
        public virtual void InitializeMainFormMainTableTitleRowTitleCellElement()
        {
            if (_frmMainFormTblMainTableTrTitleRowTdTitleCell is null)
            {
                _frmMainFormTblMainTableTrTitleRowTdTitleCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trTitleRow_tdTitleCell",
                    ParentElement = _frmMainFormTblMainTableTrTitleRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeADVANCEDQUERYBUILDERP2GenElement();
                _frmMainFormTblMainTableTrTitleRowTdTitleCell.ChildElements.Add(_spnADVANCEDQUERYBUILDERP2Gen);
            }
        }
		
		/// <summary>
		/// Initializes MVCViewPageTitle _spnADVANCEDQUERYBUILDERP2Gen
		/// </summary>
        public virtual void InitializeADVANCEDQUERYBUILDERP2GenElement()
        {
            if (_spnADVANCEDQUERYBUILDERP2Gen is null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same literal.
                var valueWrapper1 = new StringValueWrapper("ADVANCED QUERY BUILDER");
                // The dotted string passed to the constructor identifies this element to
                // MVCViewPageTitle. The same pattern with a matching string appears on the
                // fieldset and the first label below.
                _spnADVANCEDQUERYBUILDERP2Gen = new MVCViewPageTitle("CommonLibrary.Querybuilder.QueryBuilderSample.spnADVANCEDQUERYBUILDERP2Gen")
                {
                    Controller = this,
                    Id = "spnADVANCEDQUERYBUILDERP2Gen",
                    ParentElement = _frmMainFormTblMainTableTrTitleRowTdTitleCell,
                    HelpText = valueWrapper1,
                    Title = valueWrapper1,
                    Text = valueWrapper1
                };
                // This branch runs only when the Text wrapper's runtime type is
                // StringFormatValueWrapper, and the pattern variable exposes its Values for the
                // loop.
                if (_spnADVANCEDQUERYBUILDERP2Gen.Text is StringFormatValueWrapper sentence1)
                {
                    var variables1 = new List<Object>();
                    foreach(var value in sentence1.Values)
                    {
                        // Each format value becomes an anonymous object with an empty Replace and
                        // ForceSpeak set to the value, or to an empty string when it has none. For
                        // example, values "abc" and an empty one give
                        // [{Replace:"",ForceSpeak:"abc"},{Replace:"",ForceSpeak:""}].
                        variables1.Add(new{Replace=string.Empty, ForceSpeak=value.HasValue ? value.Value : string.Empty});
                    }
                    // The list is serialized by JsonHelper into a form fit for an HTML attribute.
                    // Assigning through the indexer replaces any earlier data-sentencevalues
                    // entry.
                    _spnADVANCEDQUERYBUILDERP2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(variables1);
                }
            }
        }
		
		/// <summary>
		/// Initializes MVCViewTableRow _frmMainFormTblMainTableTrMainFieldSetRow
		/// </summary>
        public virtual void InitializeMainFormMainTableMainFieldSetRowElement()
        {
            if (_frmMainFormTblMainTableTrMainFieldSetRow is null)
            {
                // Same pattern as the title row: it hangs off _frmMainFormTblMainTable and holds
                // one cell, which carries the fieldset.
                _frmMainFormTblMainTableTrMainFieldSetRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainFieldSetRow",
                    ParentElement = _frmMainFormTblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                this.InitializeMainFormMainTableMainFieldSetRowMainFieldSetCellElement();
                _frmMainFormTblMainTableTrMainFieldSetRow.Cells.Add(_frmMainFormTblMainTableTrMainFieldSetRowTdMainFieldSetCell);
            }
        }
		
		/// <summary>
		/// Initializes MVCViewTableCell _frmMainFormTblMainTableTrMainFieldSetRowTdMainFieldSetCell
		/// </summary>
        public virtual void InitializeMainFormMainTableMainFieldSetRowMainFieldSetCellElement()
        {
            if (_frmMainFormTblMainTableTrMainFieldSetRowTdMainFieldSetCell is null)
            {
                // The cell spans two columns so the fieldset can stretch across the main table's
                // width. The span is given both in the initializer and again after the child is
                // added.
                _frmMainFormTblMainTableTrMainFieldSetRowTdMainFieldSetCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainFieldSetRow_tdMainFieldSetCell",
                    ParentElement = _frmMainFormTblMainTableTrMainFieldSetRow,
                    ColumnSpan = new IntValueWrapper(2),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeMainFieldSetP2GenElement();
                _frmMainFormTblMainTableTrMainFieldSetRowTdMainFieldSetCell.ChildElements.Add(_fdsMainFieldSetP2Gen);
                _frmMainFormTblMainTableTrMainFieldSetRowTdMainFieldSetCell.ColumnSpan = new IntValueWrapper(2);
            }
        }
		
		/// <summary>
		/// Initializes MVCViewFieldSet _fdsMainFieldSetP2Gen
		/// </summary>
        public virtual void InitializeMainFieldSetP2GenElement()
        {
            if (_fdsMainFieldSetP2Gen is null)
            {
                var valueWrapper1 = new StringValueWrapper("Definition by Filter");
                // Legend, Title and HelpText share one wrapper. SentenceCode is a separate key,
                // derived from the constructor string with a ".ScreenElementHelpText" suffix.
                _fdsMainFieldSetP2Gen = new MVCViewFieldSet("CommonLibrary.Querybuilder.QueryBuilderSample.fdsMainFieldSetP2Gen")
                {
                    Controller = this,
                    Id = "fdsMainFieldSetP2Gen",
                    CssClass = "QueryBuilderFieldset",
                    ParentElement = _frmMainFormTblMainTableTrMainFieldSetRowTdMainFieldSetCell,
                    HelpText = valueWrapper1,
                    Title = valueWrapper1,
                    Legend = valueWrapper1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    SentenceCode = "CommonLibrary.Querybuilder.QueryBuilderSample.fdsMainFieldSetP2Gen.ScreenElementHelpText"
                };
                // The order of the Add calls fixes the child order inside the fieldset: first the
                // query builder table, then the button table, then the result grid.
                this.InitializeQueryBuilderAndResultsTableElement();
                _fdsMainFieldSetP2Gen.ChildElements.Add(_tblQueryBuilderAndResultsTable);
                this.InitializeMainFieldSetP2GenButtonTableElement();
                _fdsMainFieldSetP2Gen.ChildElements.Add(_fdsMainFieldSetP2GenTblButtonTable);
                this.InitializeQueryResultGridElement();
                _fdsMainFieldSetP2Gen.ChildElements.Add(_grdQueryResultGrid);
            }
        }
		
		/// <summary>
		/// Initializes MVCViewTable _tblQueryBuilderAndResultsTable
		/// </summary>
        public virtual void InitializeQueryBuilderAndResultsTableElement()
        {
            if (_tblQueryBuilderAndResultsTable is null)
            {
                // The table is stored in its field before the five row initializers run, so each
                // row can use it as its ParentElement.
                _tblQueryBuilderAndResultsTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblQueryBuilderAndResultsTable",
                    CssClass = "QueryBuilderAndResultsTable",
                    ParentElement = _fdsMainFieldSetP2Gen,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Five rows are added in a fixed order: the primary-entity title bar, a divider
                // row, the first row, an empty row and the quick-execute row. Changing the order
                // of these pairs changes their order in the output.
                this.InitializeMainBomRowElement();
                _tblQueryBuilderAndResultsTable.ChildElements.Add(_trMainBomRow);
                this.InitializeHorizontalLineDivideRowElement();
                _tblQueryBuilderAndResultsTable.ChildElements.Add(_trHorizontalLineDivideRow);
                this.InitializeFirstRowElement();
                _tblQueryBuilderAndResultsTable.ChildElements.Add(_trFirstRow);
                this.InitializeQueryBuilderAndResultsTableEmptyRowElement();
                _tblQueryBuilderAndResultsTable.ChildElements.Add(_tblQueryBuilderAndResultsTableTrEmptyRow);
                this.InitializeQueryBuilderAndResultsTableQuickExecuteQueryRowElement();
                _tblQueryBuilderAndResultsTable.ChildElements.Add(_tblQueryBuilderAndResultsTableTrQuickExecuteQueryRow);
            }
        }
		
		/// <summary>
		/// Initializes MVCViewTableRow _trMainBomRow
		/// </summary>
        public virtual void InitializeMainBomRowElement()
        {
            if (_trMainBomRow is null)
            {
                // The TitleBar row holds two cells, the primary-entity cell and its buttons cell,
                // added in that order.
                _trMainBomRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trMainBomRow",
                    CssClass = "TitleBar",
                    ParentElement = _tblQueryBuilderAndResultsTable,
                    Cells = new MVCViewTableCellCollection()
                };
                this.InitializeMainBomRowPrimaryEntityCellElement();
                _trMainBomRow.Cells.Add(_trMainBomRowTdPrimaryEntityCell);
                this.InitializeMainBomRowPrimaryEntityButtonsCellElement();
                _trMainBomRow.Cells.Add(_trMainBomRowTdPrimaryEntityButtonsCell);
            }
        }
		
		/// <summary>
		/// Initializes MVCViewTableCell _trMainBomRowTdPrimaryEntityCell
		/// </summary>
        public virtual void InitializeMainBomRowPrimaryEntityCellElement()
        {
            if (_trMainBomRowTdPrimaryEntityCell is null)
            {
                // This cell spans three columns and holds, in order, an image, a static label, the
                // entity-name label and a select element.
                _trMainBomRowTdPrimaryEntityCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trMainBomRow_tdPrimaryEntityCell",
                    ParentElement = _trMainBomRow,
                    ColumnSpan = new IntValueWrapper(3),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeEntityImageElement();
                _trMainBomRowTdPrimaryEntityCell.ChildElements.Add(_imgEntityImage);
                this.InitializeMainBomLabelElement();
                _trMainBomRowTdPrimaryEntityCell.ChildElements.Add(_lblMainBomLabel);
                this.InitializeMainBomNameLabelElement();
                _trMainBomRowTdPrimaryEntityCell.ChildElements.Add(_lblMainBomNameLabel);
                this.InitializeMainBomSelectElement();
                _trMainBomRowTdPrimaryEntityCell.ChildElements.Add(_selMainBomSelect);
                // The span of 3 is assigned again after the children are added, with a new wrapper
                // that has the same value as the one in the initializer.
                _trMainBomRowTdPrimaryEntityCell.ColumnSpan = new IntValueWrapper(3);
            }
        }
		
		/// <summary>
		/// Initializes MVCViewImage _imgEntityImage
		/// </summary>
        public virtual void InitializeEntityImageElement()
        {
            if (_imgEntityImage is null)
            {
                // The image source is resolved once, at build time, by base.GenerateContentUrl
                // from a relative path that uses a backslash separator. The resulting string is
                // then wrapped.
                _imgEntityImage = new MVCViewImage()
                {
                    Controller = this,
                    Id = "imgEntityImage",
                    ParentElement = _trMainBomRowTdPrimaryEntityCell,
                    Source = new StringValueWrapper(base.GenerateContentUrl("Images\\application-detail.png"))
                };
            }
        }
		
		/// <summary>
		/// Initializes MVCViewLabel _lblMainBomLabel
		/// </summary>
        public virtual void InitializeMainBomLabelElement()
        {
            if (_lblMainBomLabel is null)
            {
                // The trailing " - " in the literal separates this label from the entity-name
                // label that follows it in the same cell.
                var valueWrapper1 = new StringValueWrapper("Primary Entity - ");
                _lblMainBomLabel = new MVCViewLabel("CommonLibrary.Querybuilder.QueryBuilderSample.lblMainBomLabel")
                {
                    Controller = this,
                    Id = "lblMainBomLabel",
                    CssClass = "QueryBuilderBom",
                    ParentElement = _trMainBomRowTdPrimaryEntityCell,
                    HelpText = valueWrapper1,
                    Title = valueWrapper1,
                    Text = valueWrapper1
                };
                // Same format-value handling as for the page title: it applies only if Text is a
                // StringFormatValueWrapper.
                if (_lblMainBomLabel.Text is StringFormatValueWrapper sentence1)
                {
                    var variables1 = new List<Object>();
                    foreach(var value in sentence1.Values)
                    {
                        variables1.Add(new{Replace=string.Empty, ForceSpeak=value.HasValue ? value.Value : string.Empty});
                    }
                    _lblMainBomLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(variables1);
                }
            }
        }
		
		/// <summary>
		/// Initializes MVCViewLabel _lblMainBomNameLabel
		/// </summary>
        public virtual void InitializeMainBomNameLabelElement()
        {
            if (_lblMainBomNameLabel is null)
            {
                // Unlike the other label, no identifying string goes to the constructor and no
                // HelpText or Title is set. IsVisible wraps a lambda, so PreSelectedBom is read
                // from the model whenever the wrapper is evaluated, not when the label is built.
                _lblMainBomNameLabel = new MVCViewLabel()
                {
                    Controller = this,
                    Id = "lblMainBomNameLabel",
                    CssClass = "QueryBuilderBom",
                    IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.PreSelectedBom.Value.Value),
                    ParentElement = _trMainBomRowTdPrimaryEntityCell
                };
                // Text, by contrast, is taken from the model's custom query at the time the label
                // is first built. Later changes to MainBomName are not copied here by this method.
                _lblMainBomNameLabel.Text = base.Model.CustomQuery.Value.MainBomName;
                // Whether this branch runs depends on the runtime type of the wrapper held in
                // MainBomName, which comes from the model and not from this method.
                if (_lblMainBomNameLabel.Text is StringFormatValueWrapper sentence1)
                {
                    var variables1 = new List<Object>();
                    foreach(var value in sentence1.Values)
                    {
                        variables1.Add(new{Replace=string.Empty, ForceSpeak=value.HasValue ? value.Value : string.Empty});
                    }
                    _lblMainBomNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(variables1);
                }
            }
        }
	}
}
