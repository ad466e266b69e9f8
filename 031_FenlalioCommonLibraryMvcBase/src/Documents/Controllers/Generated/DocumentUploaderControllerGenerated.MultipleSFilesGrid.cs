/*
 * Builds, on first use, the part of the controller's view tree where uploaded documents are
 * listed. It creates a table row under the multi-signature table, one cell in that row spanning
 * two columns, and in that cell a selectable, multi-select grid bound to Model.DocumentListView.
 * The row initializer calls the cell initializer, and the cell initializer calls the grid
 * initializer. Each one creates its element only while its field is null, so repeated calls reuse
 * the objects already built. The grid gets six header columns and a row-creator delegate that
 * builds, for each DocumentModelValueNode, a row whose columns match those headers in order.
 */
using System;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated {
    /// <summary>
    /// The class that defines the DocumentUploaderControllerGenerated.
    /// </summary>
    public abstract partial class DocumentUploaderControllerGenerated
        : AlneDexMVCControllerBase<DocumentUploaderModel> {



#region Element References

        /// <summary>
        /// HTML Table element with id 'frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblMultiSignature', this table is used to place the grid where all documents are listed.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignature;
        /// <summary>
        /// HTML Table Row element with id 'frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblMultiSignature_trMSR1', this is row containing the element where all documents are listed.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR1;
        /// <summary>
        /// HTML Table Cell element with id 'frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblMultiSignature_trMSR1_tdMSC1', this is the cell where the Grid is placed.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR1TdMSC1;
        /// <summary>
        /// Grid element with id 'grdMultipleSFilesGrid' and the server generated name 'CommonLibrary.Documents.DocumentUploader.grdMultipleSFilesGrid', this grid lists all documents and allows selecting several of them.
        /// </summary>
        protected MVCViewGrid _grdMultipleSFilesGrid;
#endregion

#region Element initalizers


        /// <summary>
        /// Initializes the element frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblMultiSignature_trMSR1 with all sub elements, id frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblMultiSignature_trMSR1.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiSignatureMSR1Element() {
            // Creating the row only once keeps the Cells collection and child references stable
            // across repeated initialization calls.
            if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR1 == null) {
                
                // ParentElement takes whatever the table field holds at this moment, so the table
                // should be initialized before this method runs or the row ends up with a null
                // parent.
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR1 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblMultiSignature_trMSR1", ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignature };
                // The collection has to exist before the child cell is added into it a few lines
                // below.
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR1.Cells = new MVCViewTableCellCollection();
                // Add Child Element tdMSC1 with id frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblMultiSignature_trMSR1_tdMSC1.
                InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiSignatureMSR1MSC1Element();
                // The cell field is read only after its initializer has returned, so it already
                // holds the created cell when it is added.
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR1.Cells.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR1TdMSC1);
            }
        }
        /// <summary>
        /// Initializes the element frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblMultiSignature_trMSR1_tdMSC1 with all sub elements, id frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblMultiSignature_trMSR1_tdMSC1.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiSignatureMSR1MSC1Element() {
            // This can also be called on its own; in that case the null check keeps an earlier
            // cell, and its grid, in place.
            if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR1TdMSC1 == null) {
                
                // The parent is the row field, which the row initializer assigns before calling
                // here; a direct call made before the row exists leaves ParentElement null.
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR1TdMSC1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblMultiSignature_trMSR1_tdMSC1", ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR1, ColumnSpan = new IntValueWrapper(2) };
                // ChildElements is created before the grid initializer runs so the grid can be
                // added to it right afterwards.
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR1TdMSC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Add Child Element grdMultipleSFilesGrid with id grdMultipleSFilesGrid.
                InitializeMultipleSFilesGridElement();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR1TdMSC1.ChildElements.Add(_grdMultipleSFilesGrid);
                // ColumnSpan ends up as a wrapper of 2, the same value given in the initializer
                // above.
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR1TdMSC1.ColumnSpan = new IntValueWrapper(2);
            }
        }
        /// <summary>
        /// Initializes the element grdMultipleSFilesGrid with all sub elements, id grdMultipleSFilesGrid.
        /// </summary>
        public virtual void InitializeMultipleSFilesGridElement() {
            // The grid, its headers and its row creator are built once; later calls leave them as
            // they are.
            if (_grdMultipleSFilesGrid == null) {
                var emptyHelpText = new StringValueWrapper("");
                // ValueNode is a lambda, so Model.DocumentListView is read when the grid evaluates
                // it, not fixed when the grid is constructed.
                _grdMultipleSFilesGrid = new MVCViewGrid("CommonLibrary.Documents.DocumentUploader.grdMultipleSFilesGrid") { Controller = this, Id = "grdMultipleSFilesGrid", ValueNode = () =>  Model.DocumentListView, ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR1TdMSC1, HelpText = emptyHelpText, Title = emptyHelpText };
                _grdMultipleSFilesGrid.TableCssClass = "FenlalioGrid";
                
                // Proccess attributes.
                _grdMultipleSFilesGrid.IsSelectable = true;
                // Together with IsSelectable, this lets the user tick any number of rows through
                // the per-row checkboxes built in the row creator.
                _grdMultipleSFilesGrid.IsMultiSelection = true;
                
                // Grid headers.
                MVCViewGridHeaderColumn thCheck = new MVCViewGridHeaderColumn("checkHeaderColumn") { Id = "grdMultipleSFilesGrid_thCheck", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false , Width = new Unit("5%")};
                // The order in which headers are added must match the order in which the row
                // creator adds columns, because each row column points back to its header through
                // HeaderId.
                _grdMultipleSFilesGrid.HeaderColumns.Add(thCheck);
                MVCViewGridHeaderColumn thFileDescription = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentUploader.tdFileDescription1P2Gen@") { Id = "grdMultipleSFilesGrid_thFileDescription", Text = new StringValueWrapper(AREA_NAME), DisplayOrderBy = false  };
                _grdMultipleSFilesGrid.HeaderColumns.Add(thFileDescription);
                MVCViewGridHeaderColumn thFileName = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentUploader.tdFileName1P2Gen@") { Id = "grdMultipleSFilesGrid_thFileName", Text = new StringValueWrapper("Document Name"), DisplayOrderBy = false  };
                _grdMultipleSFilesGrid.HeaderColumns.Add(thFileName);
                MVCViewGridHeaderColumn thSize = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentUploader.tdSize1P2Gen@") { Id = "grdMultipleSFilesGrid_thSize", Text = new StringValueWrapper("Size"), DisplayOrderBy = false  };
                _grdMultipleSFilesGrid.HeaderColumns.Add(thSize);
                MVCViewGridHeaderColumn thSignatureCol = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentUploader.tdSignatureCol2Gen@") { Id = "grdMultipleSFilesGrid_thSignatureCol", Text = new StringValueWrapper("Signature Information"), DisplayOrderBy = false  };
                _grdMultipleSFilesGrid.HeaderColumns.Add(thSignatureCol);
                // The status column has no name and a fixed width of "20", repeated on each row's
                // matching column so header and cells line up.
                MVCViewGridHeaderColumn thSignatureStatusCol = new MVCViewGridHeaderColumn(null) { Id = "grdMultipleSFilesGrid_thSignatureStatusCol", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false , Width = new Unit("20")};
                _grdMultipleSFilesGrid.HeaderColumns.Add(thSignatureStatusCol);
                
                // Grid rows.
                MVCViewGridRowCreator<DocumentModelValueNode> rowMultipleSFilesGridCreatorGenerator = (rowIdxMultipleSFilesGrid, item) => {
                    // The row index comes from the rows creator and is used in the per-row element
                    // Ids below, for example row 2 gives "grdMultipleSFilesGrid_chkCheck_2".
                    var row = new MVCViewGridRow(_grdMultipleSFilesGrid, rowIdxMultipleSFilesGrid, null) { Controller = this};
                    // Each row gets the grid's IsVisible value at the time the row is built.
                    row.IsVisible = _grdMultipleSFilesGrid.IsVisible;
                    MVCViewGridColumn tdCheck = new MVCViewGridColumn(row, null) { Id = "grdMultipleSFilesGrid_tdCheck", HeaderId = "grdMultipleSFilesGrid_thCheck"};
                    tdCheck.CssClass = "GridSelectionCell";
                    row.Columns.Add(tdCheck);
                    // The Id carries the row index, while Name is the same for every row.
                    // IsChecked is true only when DocumentsSelected has a value and one of its
                    // entries' Value equals this item's Id value. For example, with selected ids 5
                    // and 9, the row whose item Id is 9 starts checked and the row with Id 7 does
                    // not.
                    MVCViewCheckBox chkCheck = new MVCViewCheckBox(null) { Id = $"grdMultipleSFilesGrid_chkCheck_{rowIdxMultipleSFilesGrid}"
                                                                                , IsVisible = BooleanValueWrapper.TRUE
                                                                                , Name = $"grdMultipleSFilesGrid_chkCheck"
                                                                                , IsChecked = Model.DocumentsSelected.HasValue && Model.DocumentsSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value))
};
                    chkCheck.Controller = this;
                    tdCheck.Elements.Add(chkCheck);
                    // The hidden field holds the item's Id next to the checkbox, so each row
                    // carries its document id under the shared name
                    // "grdMultipleSFilesGrid_hdfRowValue".
                    MVCViewHidden hdfRowValue = new MVCViewHidden(null) { Id = $"grdMultipleSFilesGrid_tdCheck_{rowIdxMultipleSFilesGrid}_chkCheck_hdfRowValue"
                                                                                , Name = $"grdMultipleSFilesGrid_hdfRowValue"
                                                                                , Value = item.Value.Id };
                    hdfRowValue.Controller = this;
                    tdCheck.Elements.Add(hdfRowValue);
                    // Column Ids here carry no row index; only the HeaderId ties each column to
                    // its header.
                    MVCViewGridColumn tdFileDescription1P2Gen = new MVCViewGridColumn(row, null) { Id = $"grdMultipleSFilesGridtd_thFileDescription", HeaderId = $"grdMultipleSFilesGrid_thFileDescription"};
                    row.Columns.Add(tdFileDescription1P2Gen);
                    // Each content helper is given its column, the item and the row index, so it
                    // can set the parent and build element Ids per row.
                    MVCViewSpan divFileDescription = InitializeFileDescription1P2GenFileDescriptionElement(tdFileDescription1P2Gen, item, rowIdxMultipleSFilesGrid);
                    tdFileDescription1P2Gen.Elements.Add(divFileDescription);
                    MVCViewGridColumn tdFileName1P2Gen = new MVCViewGridColumn(row, null) { Id = $"grdMultipleSFilesGridtd_thFileName", HeaderId = $"grdMultipleSFilesGrid_thFileName"};
                    row.Columns.Add(tdFileName1P2Gen);
                    // The file-name column holds two elements, the download link and then the
                    // file-name span, added in that order.
                    MVCViewLink btnDownloadDocument = InitializeFileName1P2GenLnkDownloadDocumentElement(tdFileName1P2Gen, item, rowIdxMultipleSFilesGrid);
                    tdFileName1P2Gen.Elements.Add(btnDownloadDocument);
                    MVCViewSpan spFileName = InitializeFileName1P2GenFileNameElement(tdFileName1P2Gen, item, rowIdxMultipleSFilesGrid);
                    tdFileName1P2Gen.Elements.Add(spFileName);
                    MVCViewGridColumn tdSize1P2Gen = new MVCViewGridColumn(row, null) { Id = $"grdMultipleSFilesGridtd_thSize", HeaderId = $"grdMultipleSFilesGrid_thSize"};
                    row.Columns.Add(tdSize1P2Gen);
                    MVCViewLabel lblSize = InitializeSize1P2GenSizeElement(tdSize1P2Gen, item, rowIdxMultipleSFilesGrid);
                    tdSize1P2Gen.Elements.Add(lblSize);
                    MVCViewGridColumn tdSignatureCol2Gen = new MVCViewGridColumn(row, null) { Id = $"grdMultipleSFilesGridtd_thSignatureCol", HeaderId = $"grdMultipleSFilesGrid_thSignatureCol"};
                    row.Columns.Add(tdSignatureCol2Gen);
                    // The signature column shows a div with the signature details, followed by a
                    // span for the missing-signature message.
                    MVCViewDiv divSignatures = InitializeSignaturesDiv2GenElement(tdSignatureCol2Gen, item, rowIdxMultipleSFilesGrid);
                    tdSignatureCol2Gen.Elements.Add(divSignatures);
                    MVCViewSpan lblMissingSignatureMsg = InitializeMissingSignatureMsg2GenElement(tdSignatureCol2Gen, item, rowIdxMultipleSFilesGrid);
                    tdSignatureCol2Gen.Elements.Add(lblMissingSignatureMsg);
                    // Width "20" matches the width of the status header column.
                    MVCViewGridColumn tdSignatureStatusCol2Gen = new MVCViewGridColumn(row, null) { Id = $"grdMultipleSFilesGridtd_thSignatureStatusCol", HeaderId = $"grdMultipleSFilesGrid_thSignatureStatusCol" , Width = new Unit("20")};
                    row.Columns.Add(tdSignatureStatusCol2Gen);
                    // The status column holds two images, the validation-message image and then
                    // the is-signed image.
                    MVCViewImage imgSignatureStatusValidationMessage = InitializeSignatureStatusCol2GenValidationMessageElement(tdSignatureStatusCol2Gen, item, rowIdxMultipleSFilesGrid);
                    tdSignatureStatusCol2Gen.Elements.Add(imgSignatureStatusValidationMessage);
                    MVCViewImage imgIsSigned = InitializeSignatureStatusCol2GenImgIsSignedElement(tdSignatureStatusCol2Gen, item, rowIdxMultipleSFilesGrid);
                    tdSignatureStatusCol2Gen.Elements.Add(imgIsSigned);
                    // The finished row holds six columns, one per header column and in the same
                    // order.
                    return row;
                };
                // The rows creator is given the list node as it is now, together with the delegate
                // that turns each DocumentModelValueNode into a row.
                _grdMultipleSFilesGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<DocumentModelValueNode ,DocumentModel>(Model.DocumentListView, rowMultipleSFilesGridCreatorGenerator);
                // When the list node is null or not enabled, no semantic identifier is assigned
                // and the node keeps whatever NodeId it already had.
                if (Model.DocumentListView != null && Model.DocumentListView.IsEnabled) {
                    // The identifier is built from the list node itself and named after the grid
                    // Id, which links the model node to "grdMultipleSFilesGrid".
                    MVCViewElementNodeIdentifier gridSemanticId = new MVCViewElementNodeIdentifier(Model.DocumentListView);
                    gridSemanticId.Name = "grdMultipleSFilesGrid";
                    // Assigning NodeId puts the identifier on the shared model node, so anything
                    // that reads Model.DocumentListView later sees it.
                    Model.DocumentListView.NodeId = gridSemanticId;
                }
            }
        }
#endregion

}
}
