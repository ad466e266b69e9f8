/*
 * Builds the view elements for a grid of business units bound to Model.BusinessUnitEntries, and a
 * button that opens a modal page for adding more units. Each grid row has three cells: a name, a
 * description, and a remove icon that posts the row's Identifier back through AJAX. The grid's
 * row-creator lambda calls the per-cell initializer methods for each item and passes the row
 * index, which makes every element id unique. The grid, the button and the filler row are each
 * built only while their backing field is still null, so repeated calls keep the first instance.
 * The grid and the button both take their parent from the same table cell field, read at the
 * moment they are built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class EditUsersUsersGroupsBusinessUnitsControllerGenerated : AlneDexMVCControllerBase<EditUsersUsersGroupsBusinessUnitsModel>
    {

        /// <summary>
        /// The whole body is skipped once _grdBusinessUnitsGrid is set, so a second call leaves the
        /// existing grid, its headers and its row creator untouched.
        /// </summary>
        public virtual void InitializeBusinessUnitsGridElement()
        {
            // One empty wrapper is shared as both the help text and the title of the grid.
            var emptyWrapper = new StringValueWrapper("");

            if (this._grdBusinessUnitsGrid == null)
            {
                var self = this;
                {
                    // ValueNode is a lambda, so the grid reads Model.BusinessUnitEntries each time
                    // it evaluates the lambda rather than keeping the collection it sees now.
                    var element = new MVCViewGrid("CommonLibrary.Documents.EditUsersUsersGroupsBusinessUnits.grdBusinessUnitsGrid") { Controller = this, Id = "grdBusinessUnitsGrid", ValueNode = () => this.Model.BusinessUnitEntries, ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTableTrBusinessUnitsRow2TdCell1, HelpText = emptyWrapper, Title = emptyWrapper };
                    element.TableCssClass = "FenlalioGrid";
                    element.IsSelectable = false;
                    // The field is assigned before the headers are added, because the header
                    // blocks below add through _grdBusinessUnitsGrid rather than through element.
                    self._grdBusinessUnitsGrid = element;
                    {
                        // The header widths of 35%, 60% and 5% add up to 100%, and the row columns
                        // repeat the same widths so that the cells line up under their headers.
                        var headerColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.EditUsersUsersGroupsBusinessUnits.tdBusinessUnitsGridCol1@") { Id = "grdBusinessUnitsGrid_thBusinessUnitsGridCol1", Text = new StringValueWrapper("Name"), DisplayOrderBy = false, Width = new System.Web.UI.WebControls.Unit("35%") };
                        _grdBusinessUnitsGrid.HeaderColumns.Add(headerColumn);
                    }
                    {
                        var headerColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.EditUsersUsersGroupsBusinessUnits.tdBusinessUnitsGridCol2@") { Id = "grdBusinessUnitsGrid_thBusinessUnitsGridCol2", Text = new StringValueWrapper("Description"), DisplayOrderBy = false, Width = new System.Web.UI.WebControls.Unit("60%") };
                        _grdBusinessUnitsGrid.HeaderColumns.Add(headerColumn);
                    }
                    {
                        // The third header has no resource key and empty text; it sits above the
                        // column that holds the remove icon.
                        var headerColumn = new MVCViewGridHeaderColumn((string)null) { Id = "grdBusinessUnitsGrid_thBusinessUnitsGridCol3", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false, Width = new System.Web.UI.WebControls.Unit("5%") };
                        _grdBusinessUnitsGrid.HeaderColumns.Add(headerColumn);
                    }
                    // This lambda runs once per row with that row's index and item, and builds the
                    // three cells in header order. For example, index 2 gives the ids
                    // spnBusinessUnitsGridCol1Span_2, spnBusinessUnitsGridCol2Span_2 and
                    // imgImgRemoveBusinessUnit_2.
                    var rowCreatorLambda = new MVCViewGridRowCreator<BusinessUnitEntryModelValueNode>((rowIdxBusinessUnitsGrid, item) =>
                    {
                        var row = new MVCViewGridRow(_grdBusinessUnitsGrid, rowIdxBusinessUnitsGrid, null) { Controller = this };
                        // The row takes the grid's visibility as it stands when the row is built.
                        row.IsVisible = _grdBusinessUnitsGrid.IsVisible;
                        {
                            // HeaderId links the cell to the header id set above. The column ids
                            // are the same in every row; only the elements inside them carry the
                            // row index.
                            var column = new MVCViewGridColumn(row, null) { Id = "grdBusinessUnitsGridtd_thBusinessUnitsGridCol1", HeaderId = "grdBusinessUnitsGrid_thBusinessUnitsGridCol1", Width = new System.Web.UI.WebControls.Unit("35%") };
                            row.Columns.Add(column);
                            var elementLambda = InitializeBusinessUnitsGridCol1SpanElement(column, item, rowIdxBusinessUnitsGrid);
                            column.Elements.Add(elementLambda);
                        }
                        {
                            var column = new MVCViewGridColumn(row, null) { Id = "grdBusinessUnitsGridtd_thBusinessUnitsGridCol2", HeaderId = "grdBusinessUnitsGrid_thBusinessUnitsGridCol2", Width = new System.Web.UI.WebControls.Unit("60%") };
                            row.Columns.Add(column);
                            var elementLambda = InitializeBusinessUnitsGridCol2SpanElement(column, item, rowIdxBusinessUnitsGrid);
                            column.Elements.Add(elementLambda);
                        }
                        {
                            var column = new MVCViewGridColumn(row, null) { Id = "grdBusinessUnitsGridtd_thBusinessUnitsGridCol3", HeaderId = "grdBusinessUnitsGrid_thBusinessUnitsGridCol3", Width = new System.Web.UI.WebControls.Unit("5%") };
                            row.Columns.Add(column);
                            var elementLambda = InitializeBusinessUnitsGridCol3Element(column, item, rowIdxBusinessUnitsGrid);
                            column.Elements.Add(elementLambda);
                        }
                        return row;
                    });

                    // Unlike ValueNode, the row creator is given the collection reference as it is
                    // at this moment.
                    element.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<BusinessUnitEntryModelValueNode, BusinessUnitEntryModel>(this.Model.BusinessUnitEntries, rowCreatorLambda);

                    // A node id named after the grid is attached only when the collection exists
                    // and is enabled; in any other case NodeId is left as it was.
                    if (!ReferenceEquals(this.Model.BusinessUnitEntries, null) && this.Model.BusinessUnitEntries.IsEnabled)
                    {
                        var nodeId = new MVCViewElementNodeIdentifier(this.Model.BusinessUnitEntries);
                        nodeId.Name = "grdBusinessUnitsGrid";
                        this.Model.BusinessUnitEntries.NodeId = nodeId;
                    }
                }
            }
        }

        public virtual MVCViewSpan InitializeBusinessUnitsGridCol1SpanElement(MVCViewElement businessUnitsGridCol1Column, BusinessUnitEntryModelValueNode item, int rowIdxBusinessUnitsGrid)
        {
            var element = new MVCViewSpan(null) { Controller = this, Id = String.Format("spnBusinessUnitsGridCol1Span_{0}", rowIdxBusinessUnitsGrid), ParentElement = businessUnitsGridCol1Column };
            // The Name wrapper is used only when both the item and its Name have a value; in any
            // other case the text is null.
            element.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
            // When the text is a format wrapper, its values are written into data-sentencevalues
            // as key/value pairs with empty keys, and a value with no content becomes an empty
            // string. For example, the values "A" and an empty one give two pairs whose values are
            // "A" and "".
            if (element.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentence = element.Text as StringFormatValueWrapper;
                foreach (var val in sentence.Values)
                {
                    sentenceValues.Add(new { key = String.Empty, value = val.HasValue ? val.Value : String.Empty });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return element;
        }

        public virtual MVCViewSpan InitializeBusinessUnitsGridCol2SpanElement(MVCViewElement businessUnitsGridCol2Column, BusinessUnitEntryModelValueNode item, int rowIdxBusinessUnitsGrid)
        {
            var element = new MVCViewSpan(null) { Controller = this, Id = String.Format("spnBusinessUnitsGridCol2Span_{0}", rowIdxBusinessUnitsGrid), ParentElement = businessUnitsGridCol2Column };
            // This uses the same pattern as the name cell, applied to Description.
            element.Text = (item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null);
            if (element.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentence = element.Text as StringFormatValueWrapper;
                foreach (var val in sentence.Values)
                {
                    sentenceValues.Add(new { key = String.Empty, value = val.HasValue ? val.Value : String.Empty });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return element;
        }

        /// <summary>
        /// The remove icon is wrapped in a div, so the cell holds a single element; the div is
        /// given a new child collection before the image is added to it.
        /// </summary>
        public virtual MVCViewDiv InitializeBusinessUnitsGridCol3Element(MVCViewElement businessUnitsGridCol3Column, BusinessUnitEntryModelValueNode item, int rowIdxBusinessUnitsGrid)
        {
            var element = new MVCViewDiv(null) { Controller = this, Id = String.Format("tdBusinessUnitsGridCol3_div_{0}", rowIdxBusinessUnitsGrid), ParentElement = businessUnitsGridCol3Column };
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var child1 = InitializeImgRemoveBusinessUnitElement(element, item, rowIdxBusinessUnitsGrid);
            element.ChildElements.Add(child1);


            return element;
        }

        public virtual MVCViewImage InitializeImgRemoveBusinessUnitElement(MVCViewElement parent, BusinessUnitEntryModelValueNode item, int rowIdxBusinessUnitsGrid)
        {
            var buttonTitle = new StringValueWrapper("Remove");
            // Alt, HelpText and Title are all "Remove", and the id carries the row index so that
            // each row's icon is distinct.
            var element = new MVCViewImage("CommonLibrary.Documents.EditUsersUsersGroupsBusinessUnits.imgImgRemoveBusinessUnit@Alt") { Controller = this, Id = String.Format("imgImgRemoveBusinessUnit_{0}", rowIdxBusinessUnitsGrid), Alt = new StringValueWrapper("Remove"), ParentElement = parent};
  
             // A click calls RemoveBusinessUnit on this controller over AJAX and blocks the form
             // while the call runs. The identifier argument is read from item.Value directly, with
             // no HasValue check here.
             element.OnClick.Add(new MVCViewElementPostBackTrigger()
 	        {
                AreaName = this.AreaName,
                ControllerName = this.ControllerName, 
                BypassFormSubmit = false, 
                ActionName = "RemoveBusinessUnit", 
                UseAjax = true, 
                BlockForm = true, 
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "identifier", Value = (item.Value.Identifier), } }) 
	        });
            element.HelpText = buttonTitle;
            element.Title = buttonTitle;
            // The icon URL is built from a relative content path by GenerateContentUrl.
            element.Source = new StringValueWrapper(GenerateContentUrl(@"Images\Icons\cross_small.png"));

            // The action key has the form page.action and names the same action as the post-back
            // trigger; it is passed together with the finished image.
            GetServiceActionConfiguration(new string[] { "EditUsersUsersGroupsBusinessUnits.RemoveBusinessUnit", }, element);

            return element;
        }

        /// <summary>
        /// The button is built only once. Its parent is the same cell as the grid's, so the grid
        /// and the button share that cell.
        /// </summary>
        public virtual void InitializeAddBusinessUnitsElement()
        {
            if (this._btnAddBusinessUnits == null)
            {
                var buttonTitle = new StringValueWrapper("Add Business Units");
                this._btnAddBusinessUnits = new MVCViewButton("CommonLibrary.Documents.EditUsersUsersGroupsBusinessUnits.btnAddBusinessUnits") { Controller = this, Id = "btnAddBusinessUnits", CssClass = "btn btn-secondary btn-sm FloatRight", ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTableTrBusinessUnitsRow2TdCell1, HelpText = buttonTitle, Title = buttonTitle, Text = buttonTitle};
                // This is the same sentence-values step as in the span cells, applied to the
                // button text.
                if (this._btnAddBusinessUnits.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentence = this._btnAddBusinessUnits.Text as StringFormatValueWrapper;
                    foreach (var val in sentence.Values)
                    {
                        sentenceValues.Add(new { key = String.Empty, value = val.HasValue ? val.Value : String.Empty });
                    }
                    this._btnAddBusinessUnits.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
    
                // The dialog opens the Index action of AddBusinessUnits at height 450 with
                // EscClose and ModalClose off, and passes
                // Model.BusinessUnitEntriesUniqueIDsToExclude as uniqueIDsToExclude. The callback
                // URL points to RefreshBusinessUnits on this page and is built from
                // ModelKey.Value, so the model key must hold a value by this point.
                this._btnAddBusinessUnits.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() 
	            { 
                    ModalDialogId = "AddBusinessUnits", DialogHeight = 450, ScrollBar = false, EscClose = false, ModalClose = false, ShowTitle = true, IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = "AddBusinessUnits", ActionName = "Index", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "uniqueIDsToExclude", Value = (this.Model.BusinessUnitEntriesUniqueIDsToExclude), } }) , CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Documents", "EditUsersUsersGroupsBusinessUnits", "RefreshBusinessUnits", false)

	            });
                // The key AddBusinessUnits.Index matches the controller and action that the dialog
                // opens.
                GetServiceActionConfiguration(new string[] { "AddBusinessUnits.Index", }, this._btnAddBusinessUnits);
            }
        }

        /// <summary>
        /// The filler row is built only while its field is null, and it takes its parent from the
        /// main table field.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableFiller3Element()
        {
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrFiller3 == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrFiller3 = new MVCViewTableRow(null) { Controller = this, Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trFiller3", ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTable };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrFiller3.Cells = new MVCViewTableCellCollection();
                // Cells receives a new collection first, then the cell initializer runs, and only
                // after that is the cell field added. If the initializer is what fills that field,
                // moving the Add earlier would add an unset field.
                InitializeRenderElementRow1Cell1MainTableFiller3Cell1Element();

                this._tblRenderElementTrRow1TdCell1TblMainTableTrFiller3.Cells.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrFiller3TdCell1);
            }
        }
    }

}
