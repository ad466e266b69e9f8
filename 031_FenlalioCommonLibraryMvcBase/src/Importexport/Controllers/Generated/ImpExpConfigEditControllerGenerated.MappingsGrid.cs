/*
 * Builds the mappings grid for the import/export configuration being edited and stores it in the
 * shared _grdMappingsGrid field, so the grid is built at most once per controller instance. The
 * grid reads its rows from the Mappings node of Model.ImpExpConfigInEdition and supports
 * multi-selection. When that node holds a value, the grid gets a numbered paginator that posts
 * back to MappingsGridGoToPage. Eight header columns are declared, then a row creator builds one
 * row per mapping item with eight matching cells. Each row's selection checkbox is ticked from
 * Model.SelectedMappings, and most of the cell contents come from per-column initializer methods.
 */
using System;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts;

using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    public abstract partial class ImpExpConfigEditControllerGenerated : AlneDexMVCControllerBase<ImpExpConfigEditModel>
    {

        public virtual void InitializeMappingsGridElement()
        {
            // Later calls return here without rebuilding, so the grid's paginator, headers and row
            // creator come from the model state seen on the first call.
            if (_grdMappingsGrid != null)
            {
                return;
            }

            // One wrapper instance is shared by both HelpText and Title, so both start as the same
            // empty string.
            StringValueWrapper emptyStringWrapper = new StringValueWrapper("");
            // ValueNode is a lambda, so Mappings is read each time the grid asks for it rather
            // than captured now. ParentElement is read from the fieldset cell field at this
            // moment, so that cell should be set before this runs.
            _grdMappingsGrid = new MVCViewGrid("CommonLibrary.Importexport.ImpExpConfigEdit.grdMappingsGrid")
            {
                Controller = this,
                Id = "grdMappingsGrid",
                ValueNode = () => Model.ImpExpConfigInEdition.Value.Mappings,
                ParentElement = _fdsHeader1P2GenTblMappingListTableTrRow1TdCell1,
                HelpText = emptyStringWrapper,
                Title = emptyStringWrapper,
                TableCssClass = "FenlalioGrid",
                IsSelectable = true,
                IsMultiSelection = true
            };

            // A paginator is added only when the edited configuration has a value, its Mappings
            // node is not null and that node's Value is not null. Otherwise the grid has no
            // paginator and ActivePaginator is left unset.
            if (Model.ImpExpConfigInEdition.HasValue && Model.ImpExpConfigInEdition.Value.Mappings != null && Model.ImpExpConfigInEdition.Value.Mappings.Value!=null)
            {
                // The child count and the has-more flag are read once here, when the paginator is
                // built.
                var paginator = new MVCViewNumberedPaginatorGrid(Model.ImpExpConfigInEdition.Value.Mappings.Value.ChildNodesCount, Model.ImpExpConfigInEdition.Value.Mappings.Value.HasMoreChildNodes, _grdMappingsGrid);
                // Page changes post back to area AREA_NAME, controller ImpExpConfigEdit, action
                // MappingsGridGoToPage.
                paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                paginator.PostBackTrigger.AreaName = AREA_NAME;
                paginator.PostBackTrigger.ActionName = "MappingsGridGoToPage";
                paginator.PostBackTrigger.ControllerName = "ImpExpConfigEdit";
                _grdMappingsGrid.Paginators.Add(paginator);
                // The same paginator is both listed and made active, so it is the one the grid
                // uses.
                _grdMappingsGrid.ActivePaginator = paginator;
            }

            // Header columns are matched to row cells by HeaderId and are added in the same order
            // as the cells in the row creator. The widths add up to 95%: 5 + 20 + 20 + 10 + 10 +
            // 10 + 10 + 10.
            var headerCheck = new MVCViewGridHeaderColumn("checkHeaderColumn")
            {
                Id = "grdMappingsGrid_thCheck",
                Text = new StringValueWrapper(string.Empty),
                DisplayOrderBy = false,
                Width = new Unit("5%")
            };
            _grdMappingsGrid.HeaderColumns.Add(headerCheck);

            // The constructor argument is a resource key, while Text holds a fixed English label.
            var headerTdEntityPropertyNameCol = new MVCViewGridHeaderColumn("CommonLibrary.Importexport.ImpExpConfigEdit.tdEntityPropertyNameColP2Gen@")
            {
                Id = "grdMappingsGrid_thEntityPropertyNameCol",
                Text = new StringValueWrapper("Entity Property Name"),
                DisplayOrderBy = false,
                Width = new Unit("20%")
            };
            _grdMappingsGrid.HeaderColumns.Add(headerTdEntityPropertyNameCol);

            var headerTdExternalColumnNameCol = new MVCViewGridHeaderColumn("CommonLibrary.Importexport.ImpExpConfigEdit.tdExternalColumnNameColP2Gen@")
            {
                Id = "grdMappingsGrid_thExternalColumnNameCol",
                Text = new StringValueWrapper("External Column Name"),
                DisplayOrderBy = false,
                Width = new Unit("20%")
            };
            _grdMappingsGrid.HeaderColumns.Add(headerTdExternalColumnNameCol);

            var headerTdIsUsedToMatch = new MVCViewGridHeaderColumn("CommonLibrary.Importexport.ImpExpConfigEdit.tdIsUsedToMatchP2Gen@")
            {
                Id = "grdMappingsGrid_thIsUsedToMatch",
                Text = new StringValueWrapper("Is Used to Match?"),
                DisplayOrderBy = false,
                Width = new Unit("10%")
            };
            _grdMappingsGrid.HeaderColumns.Add(headerTdIsUsedToMatch);

            var headerTdIsMandatory = new MVCViewGridHeaderColumn("CommonLibrary.Importexport.ImpExpConfigEdit.tdIsMandatoryP2Gen@")
            {
                Id = "grdMappingsGrid_thIsMandatory",
                Text = new StringValueWrapper("Is Mandatory?"),
                DisplayOrderBy = false,
                Width = new Unit("10%")
            };
            _grdMappingsGrid.HeaderColumns.Add(headerTdIsMandatory);

            // The edit, move-up and move-down headers pass a null key and show no text.
            var headerColEdit = new MVCViewGridHeaderColumn(null)
            {
                Id = "grdMappingsGrid_thEdit",
                Text = new StringValueWrapper(""),
                DisplayOrderBy = false,
                Width = new Unit("10%")
            };
            _grdMappingsGrid.HeaderColumns.Add(headerColEdit);

            var headerColMoveUp = new MVCViewGridHeaderColumn(null)
            {
                Id = "grdMappingsGrid_thMoveUp",
                Text = new StringValueWrapper(""),
                DisplayOrderBy = false,
                Width = new Unit("10%")
            };
            _grdMappingsGrid.HeaderColumns.Add(headerColMoveUp);

            var headerColMoveDown = new MVCViewGridHeaderColumn(null)
            {
                Id = "grdMappingsGrid_thMoveDown",
                Text = new StringValueWrapper(""),
                DisplayOrderBy = false,
                Width = new Unit("10%")
            };
            _grdMappingsGrid.HeaderColumns.Add(headerColMoveDown);

            // The collection creator is given the Mappings node and a delegate. That delegate is
            // called with each mapping item and its row index, and it returns that item's row.
            _grdMappingsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ImpExpConfigMappingModelValueNode, ImpExpConfigMappingModel>(Model.ImpExpConfigInEdition.Value.Mappings,
                new MVCViewGridRowCreator<ImpExpConfigMappingModelValueNode>((rowIdxMappingsGrid, item) =>
                {
                    // Each row copies the grid's visibility at the moment the row is created.
                    var row = new MVCViewGridRow(_grdMappingsGrid, rowIdxMappingsGrid)
                    {
                        Controller = this,
                        IsVisible = _grdMappingsGrid.IsVisible
                    };

                    // The selection cell sets no width, so its width comes from the 5% header
                    // column.
                    var tdCheckBoxColumn = new MVCViewGridColumn(row, null)
                    {
                        Id = "grdMappingsGrid_tdCheck",
                        HeaderId = "grdMappingsGrid_thCheck",
                        CssClass = "GridSelectionCell"
                    };
                    row.Columns.Add(tdCheckBoxColumn);

                    // Adding the row index keeps each checkbox Id unique, while the shared Name
                    // groups every checkbox under one form field. IsChecked is true only if
                    // SelectedMappings has a value and one of its entries equals this item's Id.
                    // For example, with selected ids 3 and 7, the row for the mapping whose Id is
                    // 7 starts checked.
                    var chkCheckBox = new MVCViewCheckBox(null)
                    {
                        Id = $"grdMappingsGrid_chkCheck_{rowIdxMappingsGrid}",
                        IsVisible = BooleanValueWrapper.TRUE,
                        Name = "grdMappingsGrid_chkCheck",
                        IsChecked = Model.SelectedMappings.HasValue && Model.SelectedMappings.Value.Any(obj =>
                                        obj.Value.Equals(item.Value.Id.Value)),
                        Controller = this
                    };
                    tdCheckBoxColumn.Elements.Add(chkCheckBox);


                    // The hidden field sits in the selection cell and posts this row's mapping Id
                    // under one shared name for every row.
                    var hdnCheckBoxValueField = new MVCViewHidden(null)
                    {
                        Id = $"grdMappingsGrid_tdCheck_{rowIdxMappingsGrid}_chkCheck_hdfRowValue",
                        Name = "grdMappingsGrid_hdfRowValue",
                        Value = item.Value.Id,
                        Controller = this
                    };
                    tdCheckBoxColumn.Elements.Add(hdnCheckBoxValueField);

                    // Cell Ids do not include the row index, so every row repeats the same cell
                    // Id. HeaderId is what ties the cell to its header column.
                    var tdEntityPropertyNameCol = new MVCViewGridColumn(row, null)
                    {
                        Id = "grdMappingsGridtd_thEntityPropertyNameCol",
                        HeaderId = "grdMappingsGrid_thEntityPropertyNameCol",
                        Width = new Unit("20%")
                    };
                    row.Columns.Add(tdEntityPropertyNameCol);
                    // The span element comes from a helper that receives the cell, the mapping
                    // item and the row index, then it is placed in the cell.
                    var entityPropertyName = InitializeEntityPropertyNameColP2GenEntityPropertyNameSpanElement(tdEntityPropertyNameCol, item, rowIdxMappingsGrid);
                    tdEntityPropertyNameCol.Elements.Add(entityPropertyName);


                    var tdExternalColumnNameCol = new MVCViewGridColumn(row, null)
                    {
                        Id = "grdMappingsGridtd_thExternalColumnNameCol",
                        HeaderId = "grdMappingsGrid_thExternalColumnNameCol",
                        Width = new Unit("20%")
                    };
                    row.Columns.Add(tdExternalColumnNameCol);
                    // The external column name span is built the same way, from the cell, the item
                    // and the row index.
                    var externalColumnName = InitializeExternalColumnNameColP2GenExternalColumnNameSpanElement(tdExternalColumnNameCol, item, rowIdxMappingsGrid);
                    tdExternalColumnNameCol.Elements.Add(externalColumnName);


                    var tdIsUsedToMatchCol = new MVCViewGridColumn(row, null)
                    {
                        Id = "grdMappingsGridtd_thIsUsedToMatch",
                        HeaderId = "grdMappingsGrid_thIsUsedToMatch",
						Width = new Unit("10%")
                    };
                    row.Columns.Add(tdIsUsedToMatchCol);
                    // The match flag display is built by its own initializer from this row's item.
                    var isUsedToMatch = InitializeIsUsedToMatchP2GenIsUsedToMatchSpanElement(tdIsUsedToMatchCol, item, rowIdxMappingsGrid);
                    tdIsUsedToMatchCol.Elements.Add(isUsedToMatch);


                    var tdIsMandatoryCol = new MVCViewGridColumn(row, null)
                    {
                        Id = "grdMappingsGridtd_thIsMandatory",
                        HeaderId = "grdMappingsGrid_thIsMandatory",
						Width = new Unit("10%")
                    };
                    row.Columns.Add(tdIsMandatoryCol);
                    // The mandatory flag display is built by its own initializer from this row's
                    // item.
                    var isMandatory = InitializeIsMandatoryP2GenIsMandatorySpanElement(tdIsMandatoryCol, item, rowIdxMappingsGrid);
                    tdIsMandatoryCol.Elements.Add(isMandatory);


                    var tdEditCol = new MVCViewGridColumn(row, null)
                    {
                        Id = "grdMappingsGridtd_thEdit",
                        HeaderId = "grdMappingsGrid_thEdit",
						Width = new Unit("10%")
                    };
                    row.Columns.Add(tdEditCol);
                    // The edit element for this row is built by the P3Gen initializer and then
                    // placed in the cell.
                    var edit1 = InitializeEdit1P3GenElement(tdEditCol, item, rowIdxMappingsGrid);
                    tdEditCol.Elements.Add(edit1);


                    var tdMoveUpCol = new MVCViewGridColumn(row, null)
                    {
                        Id = "grdMappingsGridtd_thMoveUp",
                        HeaderId = "grdMappingsGrid_thMoveUp",
						Width = new Unit("10%")
                    };
                    row.Columns.Add(tdMoveUpCol);
                    // The move-up element gets the row index along with the item, in the same way
                    // as the other cells.
                    var moveUp1 = InitializeMoveUp1P3GenElement(tdMoveUpCol, item, rowIdxMappingsGrid);
                    tdMoveUpCol.Elements.Add(moveUp1);


                    var tdMoveDownCol = new MVCViewGridColumn(row, null)
                    {
                        Id = "grdMappingsGridtd_thMoveDown",
                        HeaderId = "grdMappingsGrid_thMoveDown",
						Width = new Unit("10%")
                    };
                    row.Columns.Add(tdMoveDownCol);
                    // The move-down element is the last cell, matching the last header column
                    // added above.
                    var moveDown1 = InitializeMoveDown1P3GenElement(tdMoveDownCol, item, rowIdxMappingsGrid);
                    tdMoveDownCol.Elements.Add(moveDown1);

                    return row;
                }));

            // The node identifier is attached only when the Mappings node exists and IsEnabled is
            // true. This check differs from the paginator check, which requires the node's Value
            // to be non-null.
            if (Model.ImpExpConfigInEdition.HasValue && Model.ImpExpConfigInEdition.Value.Mappings != null && Model.ImpExpConfigInEdition.Value.Mappings.IsEnabled)
            {
                // The identifier wraps the Mappings node and is named after the grid Id. Assigning
                // it to NodeId links the node to the grid.
                var mappingsGridIdentifier = new MVCViewElementNodeIdentifier(Model.ImpExpConfigInEdition.Value.Mappings);
                mappingsGridIdentifier.Name = "grdMappingsGrid";
                Model.ImpExpConfigInEdition.Value.Mappings.NodeId = mappingsGridIdentifier;
            }
        }
    }
}
