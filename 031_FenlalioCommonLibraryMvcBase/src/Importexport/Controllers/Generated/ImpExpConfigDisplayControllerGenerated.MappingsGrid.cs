/*
 * Builds the mappings grid of the import/export configuration display. The table cell creates the
 * grid lazily, and the grid is bound to the Mappings node of the configuration being edited. The
 * grid gets a numbered paginator that posts back to MappingsGridGoToPage, four fixed-width header
 * columns, and a row creator that builds one row per mapping item, with one span in each column.
 * Each initializer fills its shared field only while that field is null, so repeated calls reuse
 * the elements already built. Row spans carry the row index in their ids, and node identifiers are
 * attached only to enabled model nodes.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated {
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
    
    
    public abstract partial class ImpExpConfigDisplayControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<ImpExpConfigDisplayModel> {
        
        /// <summary>
        /// Creates the cell once and links it to the row field as that field stands now, so the row
        /// should be initialized first for ParentElement to be set. The cell is assigned before the
        /// grid initializer runs, which lets the grid find its parent cell.
        /// </summary>
        public virtual void InitializeHeader1P2GenMappingListTableRow1Cell1Element() {
            if ((this._fdsHeader1P2GenTblMappingListTableTrRow1TdCell1 == null)) {
                this._fdsHeader1P2GenTblMappingListTableTrRow1TdCell1 = new MVCViewTableCell(null);
                this._fdsHeader1P2GenTblMappingListTableTrRow1TdCell1.Controller = this;
                this._fdsHeader1P2GenTblMappingListTableTrRow1TdCell1.Id = "fdsHeader1P2Gen_tblMappingListTable_trRow1_tdCell1";
                this._fdsHeader1P2GenTblMappingListTableTrRow1TdCell1.ParentElement = this._fdsHeader1P2GenTblMappingListTableTrRow1;
                this._fdsHeader1P2GenTblMappingListTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid must be built before the Add call; otherwise a null _grdMappingsGrid
                // would be added to the cell's children.
                this.InitializeMappingsGridElement();
                this._fdsHeader1P2GenTblMappingListTableTrRow1TdCell1.ChildElements.Add(this._grdMappingsGrid);
            }
        }
        
        /// <summary>
        /// Runs only while _grdMappingsGrid is null. When it is reached through the cell
        /// initializer, the cell field is already assigned, so the grid's ParentElement below is
        /// not null.
        /// </summary>
        public virtual void InitializeMappingsGridElement() {
            if ((this._grdMappingsGrid == null)) {
                // One empty wrapper instance is shared by both HelpText and Title.
                StringValueWrapper basicGridActionsHelpText = new StringValueWrapper("");
                this._grdMappingsGrid = new MVCViewGrid(string.Concat("CommonLibrary.Importexport.ImpExpConfigDisplay.grdMappingsGrid"));
                this._grdMappingsGrid.Controller = this;
                this._grdMappingsGrid.Id = "grdMappingsGrid";
                // A lambda, so the Mappings node is read each time the grid asks for its value
                // rather than being captured now.
                this._grdMappingsGrid.ValueNode = () => {
                    return this.Model.ImpExpConfigInEdition.Value.Mappings;
                };
                this._grdMappingsGrid.ParentElement = this._fdsHeader1P2GenTblMappingListTableTrRow1TdCell1;
                this._grdMappingsGrid.HelpText = basicGridActionsHelpText;
                this._grdMappingsGrid.Title = basicGridActionsHelpText;
                this._grdMappingsGrid.TableCssClass = "FenlalioGrid";
                this._grdMappingsGrid.IsSelectable = false;
                // Like the check further down, this tests HasValue before reading
                // ImpExpConfigInEdition.Value, so a missing config value leaves the grid unpaged.
                if ((this.Model.ImpExpConfigInEdition.HasValue && this.Model.ImpExpConfigInEdition.Value.Mappings != null && this.Model.ImpExpConfigInEdition.Value.Mappings.Value != null)) {
                    // The paginator is given the total child count and the more-children flag. It
                    // is added to Paginators and also made the active paginator, so paging only
                    // exists when Mappings and its value are present.
                    MvcViewPaginatorGrid paginatorGrid = new MVCViewNumberedPaginatorGrid(this.Model.ImpExpConfigInEdition.Value.Mappings.Value.ChildNodesCount, this.Model.ImpExpConfigInEdition.Value.Mappings.Value.HasMoreChildNodes, this._grdMappingsGrid);
                    paginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorGrid.PostBackTrigger.ActionName = "MappingsGridGoToPage";
                    paginatorGrid.PostBackTrigger.ControllerName = "ImpExpConfigDisplay";
                    this._grdMappingsGrid.Paginators.Add(paginatorGrid);
                    this._grdMappingsGrid.ActivePaginator = paginatorGrid;
                }
                // Header ids must equal the HeaderId set on each row column further down, which is
                // how cells are tied to headers. Widths total 30+30+10+10 = 80%, and
                // DisplayOrderBy is false on all four columns, so none offers ordering.
                MVCViewGridHeaderColumn tdEntityPropertyNameCol = new MVCViewGridHeaderColumn("CommonLibrary.Importexport.ImpExpConfigDisplay.tdEntityPropertyNameColP2Gen@");
                tdEntityPropertyNameCol.Id = "grdMappingsGrid_thEntityPropertyNameCol";
                tdEntityPropertyNameCol.Text = new StringValueWrapper("Entity Property Name");
                tdEntityPropertyNameCol.DisplayOrderBy = false;
                tdEntityPropertyNameCol.Width = new System.Web.UI.WebControls.Unit("30%");
                this._grdMappingsGrid.HeaderColumns.Add(tdEntityPropertyNameCol);
                MVCViewGridHeaderColumn tdExternalColumnNameCol = new MVCViewGridHeaderColumn("CommonLibrary.Importexport.ImpExpConfigDisplay.tdExternalColumnNameColP2Gen@");
                tdExternalColumnNameCol.Id = "grdMappingsGrid_thExternalColumnNameCol";
                tdExternalColumnNameCol.Text = new StringValueWrapper("External Column Name");
                tdExternalColumnNameCol.DisplayOrderBy = false;
                tdExternalColumnNameCol.Width = new System.Web.UI.WebControls.Unit("30%");
                this._grdMappingsGrid.HeaderColumns.Add(tdExternalColumnNameCol);
                MVCViewGridHeaderColumn tdIsUsedToMatch = new MVCViewGridHeaderColumn("CommonLibrary.Importexport.ImpExpConfigDisplay.tdIsUsedToMatchP2Gen@");
                tdIsUsedToMatch.Id = "grdMappingsGrid_thIsUsedToMatch";
                tdIsUsedToMatch.Text = new StringValueWrapper("Is Used to Match?");
                tdIsUsedToMatch.DisplayOrderBy = false;
                tdIsUsedToMatch.Width = new System.Web.UI.WebControls.Unit("10%");
                this._grdMappingsGrid.HeaderColumns.Add(tdIsUsedToMatch);
                MVCViewGridHeaderColumn tdIsMandatory = new MVCViewGridHeaderColumn("CommonLibrary.Importexport.ImpExpConfigDisplay.tdIsMandatoryP2Gen@");
                tdIsMandatory.Id = "grdMappingsGrid_thIsMandatory";
                tdIsMandatory.Text = new StringValueWrapper("Is Mandatory?");
                tdIsMandatory.DisplayOrderBy = false;
                tdIsMandatory.Width = new System.Web.UI.WebControls.Unit("10%");
                this._grdMappingsGrid.HeaderColumns.Add(tdIsMandatory);
                // Called with a row index and a mapping item for each row. Columns are added in
                // the same order as the headers. Column Ids repeat identically in every row, while
                // the span ids carry the row index. Row visibility copies the grid's IsVisible at
                // the moment the row is created.
                MVCViewGridRowCreator<ImpExpConfigMappingModelValueNode> gridRowCreator = new MVCViewGridRowCreator<ImpExpConfigMappingModelValueNode>((int rowIdxMappingsGrid, ImpExpConfigMappingModelValueNode item) => {
                    MVCViewGridRow row = new MVCViewGridRow(this._grdMappingsGrid, rowIdxMappingsGrid, null);
                    row.Controller = this;
                    row.IsVisible = this._grdMappingsGrid.IsVisible;
                    MVCViewGridColumn entityPropertyNameColumn = new MVCViewGridColumn(row, null);
                    entityPropertyNameColumn.Id = "grdMappingsGridtd_thEntityPropertyNameCol";
                    entityPropertyNameColumn.HeaderId = "grdMappingsGrid_thEntityPropertyNameCol";
                    entityPropertyNameColumn.Width = new System.Web.UI.WebControls.Unit("30%");
                    row.Columns.Add(entityPropertyNameColumn);
                    // Each span initializer receives its column as parent, the item and the row
                    // index, and returns a span that is then placed in the column's Elements.
                    MVCViewSpan entityPropertyNameColP2GenEntityPropertyNameSpan = this.InitializeEntityPropertyNameColP2GenEntityPropertyNameSpanElement(entityPropertyNameColumn, item, rowIdxMappingsGrid);
                    entityPropertyNameColumn.Elements.Add(entityPropertyNameColP2GenEntityPropertyNameSpan);
                    MVCViewGridColumn externalColumnNameColumn = new MVCViewGridColumn(row, null);
                    externalColumnNameColumn.Id = "grdMappingsGridtd_thExternalColumnNameCol";
                    externalColumnNameColumn.HeaderId = "grdMappingsGrid_thExternalColumnNameCol";
                    externalColumnNameColumn.Width = new System.Web.UI.WebControls.Unit("30%");
                    row.Columns.Add(externalColumnNameColumn);
                    MVCViewSpan externalColumnNameColP2GenExternalColumnNameSpan = this.InitializeExternalColumnNameColP2GenExternalColumnNameSpanElement(externalColumnNameColumn, item, rowIdxMappingsGrid);
                    externalColumnNameColumn.Elements.Add(externalColumnNameColP2GenExternalColumnNameSpan);
                    MVCViewGridColumn isUsedToMatchColumn = new MVCViewGridColumn(row, null);
                    isUsedToMatchColumn.Id = "grdMappingsGridtd_thIsUsedToMatch";
                    isUsedToMatchColumn.HeaderId = "grdMappingsGrid_thIsUsedToMatch";
                    isUsedToMatchColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                    row.Columns.Add(isUsedToMatchColumn);
                    // Same pattern for the match flag column, using its own span initializer.
                    MVCViewSpan isUsedToMatchP2GenIsUsedToMatchSpan = this.InitializeIsUsedToMatchP2GenIsUsedToMatchSpanElement(isUsedToMatchColumn, item, rowIdxMappingsGrid);
                    isUsedToMatchColumn.Elements.Add(isUsedToMatchP2GenIsUsedToMatchSpan);
                    MVCViewGridColumn isMandatoryColumn = new MVCViewGridColumn(row, null);
                    isMandatoryColumn.Id = "grdMappingsGridtd_thIsMandatory";
                    isMandatoryColumn.HeaderId = "grdMappingsGrid_thIsMandatory";
                    isMandatoryColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                    row.Columns.Add(isMandatoryColumn);
                    // Same pattern for the mandatory flag column; the row is complete after this
                    // fourth column.
                    MVCViewSpan isMandatoryP2GenIsMandatorySpan = this.InitializeIsMandatoryP2GenIsMandatorySpanElement(isMandatoryColumn, item, rowIdxMappingsGrid);
                    isMandatoryColumn.Elements.Add(isMandatoryP2GenIsMandatorySpan);
                    return row;
                });
                // The rows creator is given the Mappings node itself together with gridRowCreator,
                // so one row is built per mapping item under that node.
                this._grdMappingsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ImpExpConfigMappingModelValueNode, ImpExpConfigMappingModel>(this.Model.ImpExpConfigInEdition.Value.Mappings, gridRowCreator);
                // The node identifier is set only when the configuration has a value, Mappings
                // exists and is enabled. Its Name matches the grid Id "grdMappingsGrid".
                if (((this.Model.ImpExpConfigInEdition.HasValue && (this.Model.ImpExpConfigInEdition.Value.Mappings != null)) 
                            && this.Model.ImpExpConfigInEdition.Value.Mappings.IsEnabled)) {
                    MVCViewElementNodeIdentifier gridNodeId = new MVCViewElementNodeIdentifier(this.Model.ImpExpConfigInEdition.Value.Mappings);
                    gridNodeId.Name = "grdMappingsGrid";
                    this.Model.ImpExpConfigInEdition.Value.Mappings.NodeId = gridNodeId;
                }
            }
        }
        
        /// <summary>
        /// Builds the span for one row's entity property name. The row index makes the id unique
        /// per row; for example, row 3 gives
        /// "tdEntityPropertyNameColP2Gen_spnEntityPropertyNameSpan_3".
        /// </summary>
        public virtual MVCViewSpan InitializeEntityPropertyNameColP2GenEntityPropertyNameSpanElement(MVCViewElement entityPropertyNameColColumn, ImpExpConfigMappingModelValueNode item, int rowIdxMappingsGrid) {
            MVCViewSpan spanElement = new MVCViewSpan(null);
            spanElement.Controller = this;
            spanElement.Id = string.Format("tdEntityPropertyNameColP2Gen_spnEntityPropertyNameSpan_{0}", rowIdxMappingsGrid);
            // Deferred like the grid's ValueNode: item.Value is read only when the span asks for
            // its value.
            spanElement.ValueNode = () => {
                return item.Value.EntityPropertyName;
            };
            spanElement.ParentElement = entityPropertyNameColColumn;
            // Text is the EntityPropertyName node only when both the item and that node have
            // values; otherwise it is null, and the format branch below is skipped.
            spanElement.Text = ((item.HasValue && item.Value.EntityPropertyName.HasValue) ? item.Value.EntityPropertyName : null);
            // When the text is a format wrapper, each of its values becomes an object with an
            // empty ID and its string value, with missing values turned into an empty string. For
            // example, values "a" and a missing one give two entries whose Value fields are "a"
            // and "". The list is serialized into the data-sentencevalues attribute.
            if ((spanElement.Text is StringFormatValueWrapper)) {
                List<object> values = new List<object>();
                StringFormatValueWrapper format = (spanElement.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> wrapper in format.Values) {
                    values.Add(new { ID = "", Value = ((wrapper.HasValue ? wrapper.Value : string.Empty)) });
                }
                spanElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // The node identifier is attached only to an existing, enabled EntityPropertyName
            // node. Its Name is the same string as the span Id, so the node and the span share one
            // identifier.
            if ((item.HasValue && (item.Value.EntityPropertyName != null))) {
                if (((item.Value.EntityPropertyName != null) && item.Value.EntityPropertyName.IsEnabled)) {
                    MVCViewElementNodeIdentifier spanNodeId = new MVCViewElementNodeIdentifier(item.Value.EntityPropertyName);
                    spanNodeId.Name = string.Format("tdEntityPropertyNameColP2Gen_spnEntityPropertyNameSpan_{0}", rowIdxMappingsGrid);
                    item.Value.EntityPropertyName.NodeId = spanNodeId;
                }
            }
            // The caller adds the returned span to the column's Elements; this method only sets
            // the span's ParentElement.
            return spanElement;
        }
    }
}
