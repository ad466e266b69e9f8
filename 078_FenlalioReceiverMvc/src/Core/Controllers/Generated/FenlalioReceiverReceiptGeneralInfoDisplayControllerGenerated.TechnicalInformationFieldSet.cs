/*
 * Builds one nested branch of a page's view-element tree, on demand: a table cell holding a
 * fieldset with a legend, which holds a one-row table whose single cell holds a text-area element.
 * Each of the five initializers creates its own element only while its field is null. It links
 * that element to this controller and to its parent through ParentElement, then calls the next
 * initializer down and adds that child's field to its own collection. Control therefore runs
 * depth-first from the outer cell to the text area. The fields of this partial class are the
 * shared state that the null checks, the ParentElement reads and the Add calls all use. Starting
 * from the outer cell is what gives each inner ParentElement a real object.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Mvc.Core.Controllers;
using Fenlalio.Receiver.Mvc.Core.Models;


namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Fenlalio.Receiver.Mvc.Core.Controllers FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated class, inherits from FenlalioReceiverControllerBase controller for DataModel FenlalioReceiverReceiptGeneralInfoDisplayModel.
    /// It contains generated view elements initialization methods and generated view pages.
    /// </summary>
    public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : FenlalioReceiverControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        /// <summary>
        /// Each field holds one element of the chain outer cell, fieldset, table, row, inner cell,
        /// text area. Each stays null until its initializer runs, and a non-null value makes that
        /// initializer skip all of its work.
        /// </summary>
        /// <summary>
        /// This field is filled by its own initializer. The cell that contains it passes the field
        /// to Add right after that call.
        /// </summary>


        /// <summary>
        /// Initializes FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated page _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1 cell.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow2TableFieldSetTimeStampInformationTableMasterRow2Cell1Element() {
            // The null test makes the body run at most once per controller instance. A second call
            // finds the field set and returns without creating anything, so the fieldset is never
            // added to this cell twice.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1 == null) {
                // ParentElement is read from the row field at this moment, so the row's
                // initializer must assign that field before calling here. If this method runs
                // first, the cell keeps whatever the row field held, possibly null, and nothing in
                // this method updates it later.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1 = new MVCViewTableCell(null) {
					Controller = this,
					
					
					
					
					
					Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow2_tdTableFieldSetTimeStampInformationTableMasterRow2Cell1",
					CssClass = @"field",
					ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2
				
				};
				// The collection is created before the child initializer runs so the Add below has
				// a target. It starts empty, and the fieldset becomes its only entry.
				_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already assigned above, so the fieldset built inside this call
                // reads this cell as its ParentElement. Because the method is virtual, an override
                // that leaves the fieldset field null would make the next statement pass null to
                // Add.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow2TableFieldSetTimeStampInformationTableMasterRow2Cell1FieldSetTechnicalInformationElement();											
				// Adds whatever the fieldset field holds after the call above. If an earlier
				// direct call had already built the fieldset, that existing instance is added here
				// unchanged, keeping the ParentElement it was given at that earlier time.
				_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformation);
			
			}
        }
        /// <summary>
        /// Initializes FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated page _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformation fieldset.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow2TableFieldSetTimeStampInformationTableMasterRow2Cell1FieldSetTechnicalInformationElement() {
            // Same guard as the cell's. Once the fieldset exists, its legend, its collection and
            // its table are left as they are, and the table is not added again.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformation == null) {
                // Unlike the enclosing cell and the table below, the fieldset gets no CssClass.
                // Its Id is the cell's Id followed by "_fdsFieldSetTechnicalInformation", the
                // parent-Id-plus-segment pattern each element in this chain follows. That prefix
                // relation holds only because each literal repeats its parent's whole Id; nothing
                // computes it.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformation = new MVCViewFieldSet(null) {
					Controller = this,
					
					
					
					
					
					Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow2_tdTableFieldSetTimeStampInformationTableMasterRow2Cell1_fdsFieldSetTechnicalInformation",
					ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1
				
				};
				// The legend is fixed English text wrapped in a StringValueWrapper and set once at
				// creation. The fieldset is the only element in this chain that gets a legend.
				_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformation.Legend = new StringValueWrapper("Technical Information");
				// Created after the legend and before the table initializer, so the Add that
				// follows that call has a collection to append to.
				_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset field is already assigned here, so the table built by this call
                // reads the fieldset as its ParentElement.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow2TableFieldSetTimeStampInformationTableMasterRow2Cell1FieldSetTechnicalInformationTableTechnicalInformationElement();											
				// The table becomes the fieldset's single child. The legend is held in Legend and
				// is not part of this collection.
				_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformation.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformation);
			
			}
        }
        /// <summary>
        /// Initializes FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated page _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformation table.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow2TableFieldSetTimeStampInformationTableMasterRow2Cell1FieldSetTechnicalInformationTableTechnicalInformationElement() {
            // Guards the table the same way. If the table already exists, its row is neither
            // rebuilt nor added a second time.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformation == null) {
                // The table carries CssClass "Form". Its Id extends the fieldset's Id with
                // "_tblTableTechnicalInformation": an Id ending "_fdsFieldSetTechnicalInformation"
                // becomes one ending
                // "_fdsFieldSetTechnicalInformation_tblTableTechnicalInformation".
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformation = new MVCViewTable(null) {
					Controller = this,
					
					
					
					Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow2_tdTableFieldSetTimeStampInformationTableMasterRow2Cell1_fdsFieldSetTechnicalInformation_tblTableTechnicalInformation",
					CssClass = "Form",
					ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformation
				
				};
				// The table holds its row in a general ChildElements collection, while the row
				// below keeps its cells in a separate Cells collection.
				_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the single row of this table. No other rows are added to the table here,
                // so it renders as one row with one cell.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow2TableFieldSetTimeStampInformationTableMasterRow2Cell1FieldSetTechnicalInformationTableTechnicalInformationTableTechnicalInformatioRow1Element();											
				// Adds the row field as it stands after the call above. The call assigns the field
				// when it was null; otherwise it leaves the earlier instance in place.
				_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformation.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformationTrTableTechnicalInformatioRow1);
			
			}
        }
        /// <summary>
        /// Initializes FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated page _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformationTrTableTechnicalInformatioRow1 tr.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow2TableFieldSetTimeStampInformationTableMasterRow2Cell1FieldSetTechnicalInformationTableTechnicalInformationTableTechnicalInformatioRow1Element() {
            // Same once-only guard, applied to the row. A repeated call leaves the existing row
            // and its Cells collection untouched.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformationTrTableTechnicalInformatioRow1 == null) {
                // The row sets only Controller, Id and ParentElement, with the table as its
                // parent. It gets no CssClass, and its Id adds "_trTableTechnicalInformatioRow1"
                // to the table's Id.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformationTrTableTechnicalInformatioRow1 = new MVCViewTableRow(null) {
					Controller = this,
					
					
					
					
					
					Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow2_tdTableFieldSetTimeStampInformationTableMasterRow2Cell1_fdsFieldSetTechnicalInformation_tblTableTechnicalInformation_trTableTechnicalInformatioRow1",
					ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformation
				
				};
				// The row is the one element in this chain whose children go into Cells, a
				// MVCViewTableCellCollection, rather than ChildElements. Its cell is therefore
				// reached through Cells.
				_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformationTrTableTechnicalInformatioRow1.Cells = new MVCViewTableCellCollection();
                // The row field is assigned before this call, so the inner cell reads this row as
                // its ParentElement.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow2TableFieldSetTimeStampInformationTableMasterRow2Cell1FieldSetTechnicalInformationTableTechnicalInformationTableTechnicalInformatioRow1TableTechnicalInformatioRow1Cell1Element();											
				// Appends the inner cell to Cells. This is the only cell added to the row.
				_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformationTrTableTechnicalInformatioRow1.Cells.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformationTrTableTechnicalInformatioRow1TdTableTechnicalInformatioRow1Cell1);
			
			}
        }
        /// <summary>
        /// Initializes FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated page _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformationTrTableTechnicalInformatioRow1TdTableTechnicalInformatioRow1Cell1 cell.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow2TableFieldSetTimeStampInformationTableMasterRow2Cell1FieldSetTechnicalInformationTableTechnicalInformationTableTechnicalInformatioRow1TableTechnicalInformatioRow1Cell1Element() {
            // Innermost guard before the text area. Once this cell is set, this method does not
            // request the text area again and does not add it a second time.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformationTrTableTechnicalInformatioRow1TdTableTechnicalInformatioRow1Cell1 == null) {
                // This cell's CssClass is "InfoTextArea", while the outer cell in this chain uses
                // "field". Its Id adds "_tdTableTechnicalInformatioRow1Cell1" to the row's Id, and
                // its parent is the row assigned just before.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformationTrTableTechnicalInformatioRow1TdTableTechnicalInformatioRow1Cell1 = new MVCViewTableCell(null) {
					Controller = this,
					
					
					
					
					
					Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow2_tdTableFieldSetTimeStampInformationTableMasterRow2Cell1_fdsFieldSetTechnicalInformation_tblTableTechnicalInformation_trTableTechnicalInformatioRow1_tdTableTechnicalInformatioRow1Cell1",
					CssClass = @"InfoTextArea",
					ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformationTrTableTechnicalInformatioRow1
				
				};
				// Holds the text-area element, the cell's only child. It is created before the
				// call below so the Add that follows has a target.
				_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformationTrTableTechnicalInformatioRow1TdTableTechnicalInformatioRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Last step in the depth-first chain. As in each earlier step, this cell's field
                // is assigned before the call, so its value is available to the text-area
                // initializer.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow2TableFieldSetTimeStampInformationTableMasterRow2Cell1FieldSetTechnicalInformationTableTechnicalInformationTableTechnicalInformatioRow1TableTechnicalInformatioRow1Cell1TechnicalInformationElement();											
				// Like every Add in this chain, this passes the field's value as it stands after
				// the call above, whether the call just created the text area or an earlier call
				// had already set it.
				_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformationTrTableTechnicalInformatioRow1TdTableTechnicalInformatioRow1Cell1.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformationTrTableTechnicalInformatioRow1TdTableTechnicalInformatioRow1Cell1TxaTechnicalInformation);
			
			}
        }
    }
}
