/*
 * Builds, on demand, one branch of the digital signature detail form's view tree: a table whose
 * first row holds a styled cell, and that cell holds a text area bound to the model's
 * SignatureInformationDetail. Each initializer creates its element only while its backing field is
 * still null. It then sets the controller, Id, CSS class and parent link, calls the initializer
 * for each child, and adds that child to its own collection. Control runs top-down from the table
 * to the text area, and each child reads its parent's field only after the parent has assigned it.
 * The text area step also stamps the model node with a matching identifier when that node exists
 * and is enabled.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated{
    public abstract partial class DigitalSignatureDetailSupportControllerGenerated : FenlalioReceiverSupportControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel> {
        
        
        
        
        
        
        /// <summary>
        /// Builds the inner table of the fieldset and both of its rows. It is guarded by a null
        /// check, so a second call does nothing and leaves the existing table and its children
        /// untouched. To rebuild the table, the field must first be set back to null.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Row3Cell1FieldSetTableRow5Cell1Row3Cell1FieldSetTableRow5Cell1FieldSetRow3Cell1FieldSetTableRow5Cell1FieldSetTableElement(){
            // This null test is the only guard against building the table twice; without it, every
            // call would replace the table and drop rows already added by earlier calls.
            if ((_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTable == null)) {
                // The table is assigned to the field before any child initializer runs, so each
                // child's ParentElement assignment reads a non-null table.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTable = new MVCViewTable(null);
                // Every element in this tree gets the same controller instance, this abstract
                // partial class, as its owner.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTable.Controller = this;
                // The Id is a path of underscore-separated segments, one per level of nesting from
                // the form down to this table; each child below appends exactly one segment to it.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTable.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5_tdRow3Cell1FieldSetTableRow5Cell1_fdsRow3Cell1FieldSetTableRow5Cell1FieldSet_tblRow3Cell1FieldSetTableRow5Cell1FieldSetTable";
                // Marks the table with the Content style class; the cell further down uses a
                // different class, so styling is set per element rather than inherited by this
                // code.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTable.CssClass = "Content";
                // The enclosing fieldset field is read at this moment, so that fieldset should
                // already be assigned before this method runs; otherwise the table's parent link
                // keeps whatever that field held, possibly null.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTable.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSet;
                // A fresh, empty collection is created here. The two Add calls below are what fill
                // it, in the order rows one then two.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds row one, including its cell and text area, before the row is added, so
                // the row goes into the collection fully populated.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Row3Cell1FieldSetTableRow5Cell1Row3Cell1FieldSetTableRow5Cell1FieldSetRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Element();
                // Adds row one first; the order of these Add calls is the order of rows in
                // ChildElements.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTable.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1);
                // Builds row two the same way, after row one. Swapping this call and its Add with
                // the row one pair would change the row order.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Row3Cell1FieldSetTableRow5Cell1Row3Cell1FieldSetTableRow5Cell1FieldSetRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Element();
                // Adds row two as the second entry. If its initializer left the field unset, this
                // Add would receive whatever value that field holds.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTable.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2);
            }
        }
        
        /// <summary>
        /// Creates the first row of the inner table and its single cell. It depends on the table
        /// field already being set by the table initializer, because it reads that field for its
        /// parent link.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Row3Cell1FieldSetTableRow5Cell1Row3Cell1FieldSetTableRow5Cell1FieldSetRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Element(){
            // Lazy guard. The row is built once, and later calls keep the existing row and its
            // cells.
            if ((_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1 == null)) {
                // Assigned before the cell initializer is called, so the cell's parent link points
                // at this row and not at null.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1 = new MVCViewTableRow(null);
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1.Controller = this;
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5_tdRow3Cell1FieldSetTableRow5Cell1_fdsRow3Cell1FieldSetTableRow5Cell1FieldSet_tblRow3Cell1FieldSetTableRow5Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1";
                // The row's parent is the table. This back reference pairs with the table's Add of
                // this row, giving links in both directions.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTable;
                // Rows keep their children in a Cells collection, while tables and cells use
                // ChildElements; the two collection types are not interchangeable in this code.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1.Cells = new MVCViewTableCellCollection();
                // Builds the cell, and through it the text area, before the cell is added to the
                // row.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Row3Cell1FieldSetTableRow5Cell1Row3Cell1FieldSetTableRow5Cell1FieldSetRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Row3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1Element();
                // The row ends up with one cell, whose Id ends in Row1Cell1.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1);
            }
        }
        
        /// <summary>
        /// Creates the single cell of row one and the text area inside it. Same once-only pattern
        /// as the enclosing methods, and it requires the row field to be set first.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Row3Cell1FieldSetTableRow5Cell1Row3Cell1FieldSetTableRow5Cell1FieldSetRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Row3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1Element(){
            // Skips all work when the cell already exists, so the text area is also not rebuilt on
            // repeated calls.
            if ((_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1 == null)) {
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1 = new MVCViewTableCell(null);
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1.Controller = this;
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5_tdRow3Cell1FieldSetTableRow5Cell1_fdsRow3Cell1FieldSetTableRow5Cell1FieldSet_tblRow3Cell1FieldSetTableRow5Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1_tdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1";
                // Styles the cell with InfoDownloadButton, unlike the table's Content class.
                // Changing this string changes which style rule the cell picks up.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1.CssClass = "InfoDownloadButton";
                // The parent is the row, matching the row's Cells.Add of this cell.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1;
                // The cell holds generic view elements rather than a cell collection, which is
                // what lets it hold the text area.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the text area before adding it, so the value binding and node id are in
                // place when it enters the cell.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Row3Cell1FieldSetTableRow5Cell1Row3Cell1FieldSetTableRow5Cell1FieldSetRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Row3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1SignatureInformationDetailElement();
                // The cell's only child is the text area.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1TxaSignatureInformationDetail);
            }
        }
        
        /// <summary>
        /// Creates the text area that shows SignatureInformationDetail, binds it to the model, and
        /// tags the model node with the element's path. It reads Model, so Model must be available
        /// when it runs.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Row3Cell1FieldSetTableRow5Cell1Row3Cell1FieldSetTableRow5Cell1FieldSetRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Row3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1SignatureInformationDetailElement(){
            // Guard. If the text area already exists, the binding and the NodeId stamp below are
            // not repeated.
            if ((_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1TxaSignatureInformationDetail == null)) {
                // Assigned first so the property settings below all apply to the new instance.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1TxaSignatureInformationDetail = new MVCViewTextArea(null);
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1TxaSignatureInformationDetail.Controller = this;
                // Example of the path rule: this Id equals the cell's Id with
                // _txaSignatureInformationDetail appended.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1TxaSignatureInformationDetail.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5_tdRow3Cell1FieldSetTableRow5Cell1_fdsRow3Cell1FieldSetTableRow5Cell1FieldSet_tblRow3Cell1FieldSetTableRow5Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1_tdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1_txaSignatureInformationDetail";
                
                ((MVCViewNamedElement)(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1TxaSignatureInformationDetail)).Name = "TechnicalInformation";
                // The Name set just above, through the MVCViewNamedElement cast, is
                // TechnicalInformation and differs from the Id. ValueNode is a lambda, so it reads
                // Model.SignatureInformationDetail each time it is invoked and sees a node that is
                // replaced later.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1TxaSignatureInformationDetail.ValueNode = () => Model.SignatureInformationDetail;
                // The text area carries the MVCViewTextBox style class, so a text box class is
                // reused for a multi-line control.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1TxaSignatureInformationDetail.CssClass = "MVCViewTextBox";
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1TxaSignatureInformationDetail.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1;
                // Unlike ValueNode, Value captures the node reference as it is now, and it is
                // assigned even when that reference is null; a later replacement of the model node
                // does not update it.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1TxaSignatureInformationDetail.Value = Model.SignatureInformationDetail;
                // The node is stamped only when it exists and is enabled. For a null or disabled
                // node, NodeId is left as it was, and the null check also keeps IsEnabled from
                // being read on null.
                if ((!object.ReferenceEquals(Model.SignatureInformationDetail, null) && Model.SignatureInformationDetail.IsEnabled)) {
                    // The identifier is built around the same model node that it is then attached
                    // to.
                    MVCViewElementNodeIdentifier aElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SignatureInformationDetail);
                    // This name is character for character the same string as the text area's Id,
                    // which links the model node to its element; if either string changes, the
                    // other must change with it.
                    aElementNodeIdentifier.Name = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5_tdRow3Cell1FieldSetTableRow5Cell1_fdsRow3Cell1FieldSetTableRow5Cell1FieldSet_tblRow3Cell1FieldSetTableRow5Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1_tdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1_txaSignatureInformationDetail";
                    // Stores the identifier on the model node itself, so the node carries its
                    // element path from here on.
                    Model.SignatureInformationDetail.NodeId = aElementNodeIdentifier;
                }
            }
        }
    }
}
