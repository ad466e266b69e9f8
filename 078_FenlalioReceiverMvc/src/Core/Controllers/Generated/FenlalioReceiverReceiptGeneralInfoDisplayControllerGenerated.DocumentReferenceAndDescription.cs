/*
 * Builds part of the receipt general-info tab's view tree: the document-reference text box in row
 * 7 and all of row 8, which pairs a "Document Description :" label cell with a field cell. Every
 * Initialize method creates its element only while its backing field is null, so repeated calls
 * keep the first instance, and sets ParentElement from the parent's field at that moment. Row 8
 * builds its subtree top-down. It creates itself and an empty Cells collection, then calls each
 * cell's initializer and adds the field that initializer set. Each cell does the same with its
 * single child. The text box also reads the receipt's DocumentReference model node and tags it
 * with an identifier.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.Receiver.Mvc.Core.Models;
using System;
using System.Collections.Generic;

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated {

    /// <summary>
    /// Provides all the necessary methods for the  <see cref="FenlalioReceiverReceiptGeneralInfoDisplayController"/> , related to the <see cref="GeneralMainFormTabsManagerTabGeneralInfo"/>
    /// </summary>
    public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : FenlalioReceiverControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel> {
        
        #region Initialize_GeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow7_tdTableActionAndDocumentInformationRow7Cell2_txtDocumentReferenceTB
        /// <summary>
        /// Initializes the MVCViewElement <code>_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2TxtDocumentReferenceTB</code>
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow7TableActionAndDocumentInformationRow7Cell2DocumentReferenceTBElement() {
            // Declared outside the guard but assigned and read only inside the tagging branch
            // below, so it is never used unassigned.
            MVCViewElementNodeIdentifier identifier;
            // Lazy guard: if the text box already exists, the whole method does nothing, including
            // the node-tagging step. Tagging therefore happens only on the call that creates the
            // box.
            if(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2TxtDocumentReferenceTB == null) {
                // ValueNode is a lambda, so it reads Model each time it is invoked rather than
                // now. Value is read once here and becomes null when the receipt has no value.
                // ParentElement copies whatever the row-7 cell-2 field holds at this moment, so
                // that cell has to be created before this call for the link to be set. MaxLength
                // limits the box to 100 characters.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2TxtDocumentReferenceTB = new MVCViewTextBox{ 
                    Controller = this, 
                    Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow7_tdTableActionAndDocumentInformationRow7Cell2_txtDocumentReferenceTB", 
                    Name = "DocumentReference", 
                    ValueNode = () => this.Model.FenlalioReceiverReceipt.Value.DocumentReference, 
                    CssClass = "MVCViewTextBox", 
                    ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2, 
                    Value = this.Model.FenlalioReceiverReceipt.HasValue ? this.Model.FenlalioReceiverReceipt.Value.DocumentReference : null, 
                    MaxLength = 100
                }
                ;
                // Three checks in order, each short-circuiting the next. The receipt must have a
                // value, its DocumentReference node must be non-null, and that node must be
                // enabled. ReferenceEquals tests for null without going through any == overload on
                // the node type. Example: a receipt whose DocumentReference exists but is not
                // enabled skips the block, and the node keeps whatever NodeId it already had.
                if(Model.FenlalioReceiverReceipt.HasValue && !object.ReferenceEquals(Model.FenlalioReceiverReceipt.Value.DocumentReference , null) && Model.FenlalioReceiverReceipt.Value.DocumentReference.IsEnabled) {
                    // The identifier is built from the model node itself. The next line then
                    // renames it to the same string used as the text box Id above, which ties this
                    // model node to that view element.
                    identifier = new MVCViewElementNodeIdentifier(Model.FenlalioReceiverReceipt.Value.DocumentReference);
                    identifier.Name = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow7_tdTableActionAndDocumentInformationRow7Cell2_txtDocumentReferenceTB";
                    // Assigning NodeId replaces any identifier the node carried before, so the
                    // last element to tag a node wins.
                    Model.FenlalioReceiverReceipt.Value.DocumentReference.NodeId = identifier;
                }
            }
        }
        #endregion
        
        #region Initialize_GeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow8
        /// <summary>
        /// Initializes the MVCViewElement <code>_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8</code>
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow8Element() {
            // Guard: when row 8 already exists, nothing below runs. Its cells are neither rebuilt
            // nor added a second time, so the Cells collection never gains duplicates from repeat
            // calls.
            if(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8 == null) {
                // The row is assigned to its field before any cell is built. Both cell
                // initializers read this field as their ParentElement, so reversing that order
                // would leave the cells without a parent.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8 = new MVCViewTableRow{ Controller = this, Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow8", ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation}
                ;
                // A fresh Cells collection is created only when the row itself is new. This
                // replaces nothing that already holds cells, and the two Add calls below fill it
                // in a fixed order.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8.Cells = new MVCViewTableCellCollection();
                // Each cell initializer must run before its Add, because Add takes the field that
                // the initializer sets. If the cell field was already set, the initializer does
                // nothing and the existing instance is added.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow8TableActionAndDocumentInformationRow8Cell1Element();
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8.Cells.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1);
                // Cell2 is added second, so in Cells the label cell always precedes the field
                // cell: index 0 is the label and index 1 is the field.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow8TableActionAndDocumentInformationRow8Cell2Element();
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8.Cells.Add(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell2);
            }
        }
        #endregion
        
        #region Initialize_GeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow8_tdTableActionAndDocumentInformationRow8Cell1
        /// <summary>
        /// Initializes the MVCViewElement <code>_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1</code>
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow8TableActionAndDocumentInformationRow8Cell1Element() {
            // Builds the label cell once. Its CssClass is "Label", while cell 2 uses "Field"; that
            // distinguishes the two cells of the row. Its parent is row 8 as held at this moment.
            if(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1 == null) {
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1 = new MVCViewTableCell{ Controller = this, Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow8_tdTableActionAndDocumentInformationRow8Cell1", CssClass = "Label", ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8}
                ;
                // ChildElements is created before the label initializer runs and the label is
                // added after it. A freshly built cell therefore ends up with exactly one child.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer reads this cell's field as its parent, which is why the
                // cell was assigned above before this call.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow8TableActionAndDocumentInformationRow8Cell1DocumentDescriptionLBElement();
                // Adds whichever label instance the field holds, either the one just created or
                // one that already existed.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1LblDocumentDescriptionLB);
            }
        }
        #endregion
        
        #region Initialize_GeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow8_tdTableActionAndDocumentInformationRow8Cell1_lblDocumentDescriptionLB
        /// <summary>
        /// Initializes the MVCViewElement <code>_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1LblDocumentDescriptionLB</code>
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow8TableActionAndDocumentInformationRow8Cell1DocumentDescriptionLBElement() {
            // Guard: the label, its caption and its attribute are set up only on the call that
            // creates it. Later calls leave any Text or Attributes changed since then untouched.
            if(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1LblDocumentDescriptionLB == null) {
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1LblDocumentDescriptionLB = new MVCViewLabel{ Controller = this, Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow8_tdTableActionAndDocumentInformationRow8Cell1_lblDocumentDescriptionLB", ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1}
                ;
                // Text is set right after construction to a StringValueWrapper holding the fixed
                // caption, with its trailing colon included in the string.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1LblDocumentDescriptionLB.Text = new StringValueWrapper("Document Description :");
                // Type test on the Text value: the block below runs only when that value is a
                // StringFormatValueWrapper. In that case its format values are published to the
                // page as an HTML attribute.
                if(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1LblDocumentDescriptionLB.Text is StringFormatValueWrapper) {
                    // Holds anonymous objects, so the shape the serializer sees is only the two
                    // properties Description and Value.
                    var values = new List<Object>();
                    var formatWrapper = _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1LblDocumentDescriptionLB.Text as StringFormatValueWrapper;
                    // One entry per format value, kept in the wrapper's order. Description is
                    // always String.Empty, and a value without HasValue becomes String.Empty.
                    // Example: values "A" and an empty one produce
                    // [{Description:"",Value:"A"},{Description:"",Value:""}].
                    foreach(var value in formatWrapper.Values)
                        values.Add(new {Description = String.Empty,  Value=value.HasValue ? value.Value:String.Empty });
                    // JsonHelper.SerializeToHtmlAttribute turns the list into a string stored
                    // under the "data-sentencevalues" key. Setting the indexer replaces any
                    // earlier value under that key.
                    _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1LblDocumentDescriptionLB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(values);
                }
            }
        }
        #endregion
        
        #region Initialize_GeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow8_tdTableActionAndDocumentInformationRow8Cell2
        /// <summary>
        /// Initializes the MVCViewElement <code>_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell2</code>
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow8TableActionAndDocumentInformationRow8Cell2Element() {
            // Builds the field cell once, with CssClass "Field", as the second cell of row 8. Its
            // ParentElement is row 8 as held at this moment.
            if(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell2 == null) {
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell2 = new MVCViewTableCell{ Controller = this, Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow8_tdTableActionAndDocumentInformationRow8Cell2", CssClass = "Field", ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8}
                ;
                // The child collection is created before the text box initializer runs. That
                // initializer's element is then added as the cell's only child when the cell is
                // new.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs before the Add below because Add reads the description text box field that
                // this call sets. If that field already holds a box, this call leaves it unchanged
                // and that box is added.
                InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow8TableActionAndDocumentInformationRow8Cell2DocumentDescriptionTBElement();
                // Adds the description text box to this cell. Together with the label cell, this
                // completes row 8's two cells: caption first, input second.
                _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell2.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell2TxtDocumentDescriptionTB);
            }
        }
        #endregion
    }

}
