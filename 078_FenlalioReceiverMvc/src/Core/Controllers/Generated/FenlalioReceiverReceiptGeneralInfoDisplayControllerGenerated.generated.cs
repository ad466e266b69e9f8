/*
 * Builds, on demand, part of the view element tree for a receipt display page. The part covered is
 * a "Hash" label cell and a text-box cell in the third row of a timestamp-information table, plus
 * the second row of that table's master table. Each initializer works the same way. It returns at
 * once if its backing field is already set. Otherwise it creates the element, points it at this
 * controller and its parent's field, and stores it in its own field. Then it initializes each
 * child and adds the child's field to its collection. Parents must be initialized before children,
 * because a child copies the parent's field into ParentElement, and the text box reads
 * `base.Model`, so the model must be in place first.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Entities;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Mvc.Core.Controllers;

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated {
    /// <summary>
    /// Represents a controller class which deals with FenlalioReceiverReceiptGeneralInfoDisplay Model
    /// </summary>
    public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : FenlalioReceiverControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel> {
        
        /// <summary>
        /// This method initializes the table cell holding the HashDataLabel
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow3TableFieldSetTimeStampInformationRow3Cell1Element() {
            // Lazy guard: a second call does nothing, so the cell is never rebuilt and its label
            // is never added twice.
            if ((this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell1 == null)) {
                MVCViewTableCell tmp0 = new MVCViewTableCell();
                tmp0.Controller = this;
                // The Id is the chain of ancestor ids joined by underscores, so every child's Id
                // is this value plus one more segment.
                tmp0.Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow3_tdTableFieldSetTimeStampInformationRow3Cell1";
                // This cell takes the "Label" class, while its sibling cell holding the text box
                // takes "Field".
                tmp0.CssClass = "Label";
                // Copies whatever the row field holds right now, so the row must be initialized
                // first or this cell's parent stays null.
                tmp0.ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3;
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell1 = tmp0;
                // A new, empty child collection is created only here, inside the guard, so the
                // single add below is the cell's only child.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs before the add because this call is what fills the label field; if the
                // label already existed, the call does nothing and the existing label is added
                // instead.
                this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow3TableFieldSetTimeStampInformationRow3Cell1HashLabelLBElement();
                // Attaches the label to the cell, so the cell keeps a child list that matches the
                // label's ParentElement link back to it.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell1.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell1LblHashLabelLB);
            }
        }
        
        /// <summary>
        /// This method initializes the HashDataLabel
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow3TableFieldSetTimeStampInformationRow3Cell1HashLabelLBElement() {
            // Creates the label only once; later calls keep the text and attributes set the first
            // time.
            if ((this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell1LblHashLabelLB == null)) {
                MVCViewLabel tmp0 = new MVCViewLabel();
                tmp0.Controller = this;
                // This is the cell's Id with the label's own segment added, so the label's Id
                // stays unique and can be traced to its cell.
                tmp0.Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow3_tdTableFieldSetTimeStampInformationRow3Cell1_lblHashLabelLB";
                // The parent is the label cell, so that cell's field must already hold the cell
                // when this runs, as happens when it is called from the cell's initializer.
                tmp0.ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell1;
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell1LblHashLabelLB = tmp0;
                // Sets fixed caption text; the check that follows looks at the runtime type of
                // this wrapper.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell1LblHashLabelLB.Text = new StringValueWrapper("Hash :");
                // The attribute below is written only when the text is a format wrapper with
                // placeholder values; with any other wrapper type the label gets no data
                // attribute.
                if ((this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell1LblHashLabelLB.Text is StringFormatValueWrapper)) {
                    // This list collects one entry per format value in iteration order, and it
                    // becomes the JSON array for the attribute.
                    List<object> tmp1 = new List<object>();
                    StringFormatValueWrapper tmp2 = (this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell1LblHashLabelLB.Text as StringFormatValueWrapper);
                    // An absent value is not skipped but becomes an empty Value, so each entry's
                    // position still matches its placeholder.
                    foreach (IValueWrapper<string> values in tmp2.Values) {
                        // For example, values "A" and then one with no value give
                        // [{Key:"",Value:"A"},{Key:"",Value:""}]; Key is always blank here.
                        tmp1.Add(new {
                                    Key = string.Empty,
                                    Value = (values.HasValue ? values.Value : string.Empty)
                                });
                    }
                    // JsonHelper encodes the list so it fits in an HTML attribute; any value
                    // stored earlier under this key is replaced.
                    this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell1LblHashLabelLB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmp1);
                }
            }
        }
        
        /// <summary>
        /// This method initializes the table cell holding the HashTextBox
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow3TableFieldSetTimeStampInformationRow3Cell2Element() {
            // Same lazy guard as the label cell, so the text box is attached at most once.
            if ((this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell2 == null)) {
                MVCViewTableCell tmp0 = new MVCViewTableCell();
                tmp0.Controller = this;
                // Differs from the label cell's Id only in the final segment, so the two cells are
                // told apart by their last segment.
                tmp0.Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow3_tdTableFieldSetTimeStampInformationRow3Cell2";
                tmp0.CssClass = "Field";
                // Like the label cell, this one depends on the row field being set before this
                // runs.
                tmp0.ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3;
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell2 = tmp0;
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the text box first so that its field is filled when it is added on the
                // next line.
                this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow3TableFieldSetTimeStampInformationRow3Cell2HashTextBoxTBElement();
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell2.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell2TxtHashTextBoxTB);
            }
        }
        
        /// <summary>
        /// This method initializes the HashTextBox
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow3TableFieldSetTimeStampInformationRow3Cell2HashTextBoxTBElement() {
            // Guarded so that the model binding and the NodeId assignment below happen only on the
            // first call.
            if ((this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell2TxtHashTextBoxTB == null)) {
                MVCViewTextBox tmp0 = new MVCViewTextBox();
                tmp0.Controller = this;
                // This Id is reused below as the node identifier's name, which ties the model
                // value to this element.
                tmp0.Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow3_tdTableFieldSetTimeStampInformationRow3Cell2_txtHashTextBoxTB";
                // The short name "Hash" is set as the control's Name, apart from the long Id.
                tmp0.Name = "Hash";
                // The lambda reads `Model.HashData` each time it is called, so it follows a model
                // that is swapped later, unlike Value below.
                tmp0.ValueNode = () => base.Model.HashData;
                tmp0.CssClass = "MVCViewTextBox";
                tmp0.ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell2;
                // Value keeps the object that `Model.HashData` refers to at this moment; a later
                // reassignment of that property does not change it.
                tmp0.Value = base.Model.HashData;
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell2TxtHashTextBoxTB = tmp0;
                // The reference check comes first, so when HashData is null the IsEnabled read is
                // never reached and no NodeId is assigned.
                if (((!object.ReferenceEquals(base.Model.HashData, null) 
                            && base.Model.HashData.IsEnabled))) {
                    // The identifier wraps the HashData node itself, so it is created only for an
                    // enabled, non-null value.
                    MVCViewElementNodeIdentifier tmp1 = new MVCViewElementNodeIdentifier(base.Model.HashData);
                    // The name matches the text box Id from above, so the identifier points at
                    // exactly this element.
                    tmp1.Name = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow3_tdTableFieldSetTimeStampInformationRow3Cell2_txtHashTextBoxTB";
                    // Writes the identifier onto the shared model object, so anything else holding
                    // HashData sees the same NodeId.
                    base.Model.HashData.NodeId = tmp1;
                }
            }
        }
        
        /// <summary>
        /// This method initializes the FenlalioReceiverReceiptGeneralInfoDisplayFieldSetTimeStampInformationTableMasterTableRow2
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow2Element() {
            // Lazy guard for the second master row; repeated calls keep the first row and its
            // single cell.
            if ((this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2 == null)) {
                MVCViewTableRow tmp0 = new MVCViewTableRow();
                tmp0.Controller = this;
                // Builds on the master table's Id, one level above the row-3 cells, so this row
                // sits beside the row containing them.
                tmp0.Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow2";
                // The parent is the master table field, so the master table must be initialized
                // before this row.
                tmp0.ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMaster;
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2 = tmp0;
                // A fresh cell collection is made inside the guard, so this row ends up with
                // exactly the one cell added below.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2.Cells = new MVCViewTableCellCollection();
                // Runs before the add, because the cell initializer fills the field that the add
                // reads.
                this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow2TableFieldSetTimeStampInformationTableMasterRow2Cell1Element();
                // Attaches the first cell to the row, so the row's Cells collection lists the cell
                // whose ParentElement points back at this row.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2.Cells.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1);
            }
        }
    }
}
