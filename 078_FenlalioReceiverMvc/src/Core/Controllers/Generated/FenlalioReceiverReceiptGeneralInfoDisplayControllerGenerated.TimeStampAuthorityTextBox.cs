/*
 * Builds part of a tree of view elements for the receipt display model on demand: one table cell
 * that holds a text box bound to the model's Authority node, and one table row whose cells begin
 * with a label cell. Each initializer runs only while its backing field is null, so repeat calls
 * keep the existing element. Each one sets Controller, Id and ParentElement, creates its child
 * collection, calls the child initializers in order and appends each child field. A parent's field
 * is always assigned before its children initialize, because each child reads that field for its
 * own ParentElement.
 */
using System.Web;
using System.CodeDom.Compiler;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using System.Linq.Expressions;

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : FenlalioReceiverControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        /// <summary>
        /// Creates the cell that holds the time stamp authority text box and attaches the text box
        /// to it; the text box initializer below is the one it calls.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow1TableFieldSetTimeStampInformationRow1Cell2Element()
        {
            // The null check makes the method idempotent: a second call leaves the existing cell,
            // its children and its parent link untouched, and does not add the text box twice.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell2 == null)
            {
                // The new cell is stored in its field before any child is built; the text box
                // initializer reads this field for its ParentElement, so it must not be null by
                // then. The Id joins the ids of every enclosing element with underscores, from the
                // form down to this cell, and CssClass "Field" sets it apart from the "Label" cell
                // further down.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell2 = new MVCViewTableCell(null) 
                {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow1_tdTableFieldSetTimeStampInformationRow1Cell2",
                    CssClass = "Field",
                    ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1
                };
                // A fresh, empty child collection replaces whatever ChildElements held, so this
                // must run before the Add below, never after it.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the text box, or keeps it if it already exists; in both cases the text
                // box field is set once this returns, and the next line reads it.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow1TableFieldSetTimeStampInformationRow1Cell2TimeStampAuthorityTextBoxTBElement();
                // The field is read only after the initializer above has run, so these two lines
                // keep their order; the cell ends up with exactly one child.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell2.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell2TxtTimeStampAuthorityTextBoxTB);
            }
        }
        
        /// <summary>
        /// Creates the text box for the time stamp authority and, when the model's Authority node
        /// is present and enabled, links that node back to the text box through its NodeId.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow1TableFieldSetTimeStampInformationRow1Cell2TimeStampAuthorityTextBoxTBElement()
        {
            // Guarded like the other initializers: the text box and the node stamping below happen
            // at most once while the field stays non-null.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell2TxtTimeStampAuthorityTextBoxTB == null)
            {
                // The text box Id extends its parent cell's Id by the segment
                // "txtTimeStampAuthorityTextBoxTB", and Name is the short "TimeStampAuthority",
                // separate from the Id. ParentElement points at the cell field, which the cell
                // initializer has already set when it calls this method. Value takes whatever
                // Model.Authority holds at this moment.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell2TxtTimeStampAuthorityTextBoxTB = new MVCViewTextBox(null) 
                {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow1_tdTableFieldSetTimeStampInformationRow1Cell2_txtTimeStampAuthorityTextBoxTB",
                    Name = "TimeStampAuthority",
                    ValueNode = () => {
                        // The lambda captures this, not the node, so each call of ValueNode reads
                        // Model.Authority again; if Model.Authority is later replaced, ValueNode
                        // returns the new node, while Value still refers to the one read at
                        // creation.
                        return this.Model.Authority;
                    },
                    CssClass = "MVCViewTextBox",
                    ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell2, 
                    Value = this.Model.Authority 
                }
                // Ends the assignment of the initialized text box; the node stamping below runs
                // after the element exists in its field.
                ;
                // The && short-circuits, so IsEnabled is read only on a non-null node; a null
                // Authority or a disabled one skips the stamping and leaves NodeId as it was.
                if (!object.ReferenceEquals(this.Model.Authority, null) && this.Model.Authority.IsEnabled)
                {
                    // The identifier is built from the Authority node itself, then given a name in
                    // the next step.
                    MVCViewElementNodeIdentifier nodeIndentifierFromElement = new MVCViewElementNodeIdentifier(this.Model.Authority);
                    // The name repeats the text box Id exactly, character for character, so a node
                    // carrying this NodeId names the element that shows it. If the text box Id
                    // above changes, this string has to change with it or the two no longer match.
                    nodeIndentifierFromElement.Name = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow1_tdTableFieldSetTimeStampInformationRow1Cell2_txtTimeStampAuthorityTextBoxTB";
                    // Any NodeId the node already held is replaced, so the last text box to stamp
                    // a shared node decides its identifier.
                    this.Model.Authority.NodeId = nodeIndentifierFromElement;
                }
            }
        }
        
        /// <summary>
        /// Creates the second row of the time stamp information table and fills it with two cells,
        /// Cell1 first and then Cell2.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow2Element()
        {
            // Runs only while the row field is null, so the row and its two cells are each added
            // at most once.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2 == null)
            {
                // ParentElement reads the time stamp information table field as it stands; this
                // method does not create that table, so it has to be set before this runs or the
                // row gets a null parent. The row Id ends with
                // "trTableFieldSetTimeStampInformationRow2" and has no CssClass.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2 = new MVCViewTableRow(null) 
                {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow2",
                    ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation
                }
                // Ends the row assignment, so the row field is set before either cell initializer
                // reads it for its ParentElement.
                ;
                // Rows hold their children in Cells, a table cell collection, rather than
                // ChildElements as the cells do; it is created empty here, before the two Add
                // calls below.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2.Cells = new MVCViewTableCellCollection();
                // Builds the first cell, the label cell further down, whose ParentElement is this
                // row's field.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow2TableFieldSetTimeStampInformationRow2Cell1Element();
                // Appended first, so the label cell sits at index 0 of Cells; swapping this pair
                // with the next would swap the two cells' order.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2.Cells.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1);
                // Builds the second cell; its field is read on the next line, so this call must
                // come first.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow2TableFieldSetTimeStampInformationRow2Cell2Element();
                // Appended second, so the row ends with two cells, in the order Cell1, Cell2.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2.Cells.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell2);
            }
        }
        
        /// <summary>
        /// Creates the first cell of the second row, with CssClass "Label", and puts the time stamp
        /// label element inside it.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow2TableFieldSetTimeStampInformationRow2Cell1Element()
        {
            // As in the other initializers, the null check keeps a second call from adding the
            // label again.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1 == null)
            {
                // The cell Id extends the row Id by
                // "tdTableFieldSetTimeStampInformationRow2Cell1", and ParentElement is the row
                // field, which the row initializer assigns before calling this method.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1 = new MVCViewTableCell(null) 
                {
                    Controller = this,
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow2_tdTableFieldSetTimeStampInformationRow2Cell1",
                    CssClass = "Label",
                    ParentElement = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2
                }
                // Ends the cell assignment, so the cell field is set before the label initializer
                // can read it for its parent.
                ;
                // The empty child collection has to exist before the Add below; creating it after
                // the Add would drop the label.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the label, or keeps it if it already exists; its field is read on the
                // next line, after this call.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow2TableFieldSetTimeStampInformationRow2Cell1TimeStampLabelLBElement();
                // Adds the label as the only child of this cell, so the cell holds one element
                // once this method returns.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1.ChildElements.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1LblTimeStampLabelLB);
            }
        }
    }
}
