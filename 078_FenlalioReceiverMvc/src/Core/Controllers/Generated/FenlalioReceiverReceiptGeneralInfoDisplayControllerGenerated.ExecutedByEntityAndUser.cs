/*
 * Builds part of a receipt display form's view-element tree on demand. It covers the text box for
 * the executing company in row 4 of the action-and-document-information table, and all of row 5: a
 * label cell and a field cell. Each Initialize method creates its element only while the backing
 * field is null, sets Controller to this, and sets ParentElement from the parent's field. It then
 * calls the child initializers and appends each child to its parent's collection. A parent's field
 * must therefore be assigned before its children are initialized, because each child reads that
 * field as its ParentElement. Calling a method again leaves the existing element in place.
 */
namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.Receiver.Mvc.Core.Models;

    public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : FenlalioReceiverControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        /// <summary>
        /// Creates the executing-company text box once, with Name "ExecutedByEntity" and a
        /// 300-character limit. Value is a snapshot of CompanyThatExecute taken at creation.
        /// ValueNode is a lambda, so it reads the model again each time it is invoked and follows
        /// later changes to the receipt.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow4TableActionAndDocumentInformationRow4Cell2ExecutedByEntityTextBoxElement()
        {

            // The null check makes repeated calls no-ops: a text box that already exists is
            // neither rebuilt nor re-bound to the current model.
            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell2TxtExecutedByEntityTextBox == null)
            {
                // Value and ValueNode are both read from base.Model.FenlalioReceiverReceipt.Value
                // here, outside the HasValue check that follows, so the receipt must already hold
                // a value when this runs. ParentElement points at the Row4 Cell2 field, so that
                // cell should be initialized before this method.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell2TxtExecutedByEntityTextBox = new MVCViewTextBox() { Controller = this, Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow4_tdTableActionAndDocumentInformationRow4Cell2_txtExecutedByEntityTextBox", Name = "ExecutedByEntity", ValueNode = () => base.Model.FenlalioReceiverReceipt.Value.CompanyThatExecute, CssClass = "MVCViewTextBox", ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell2, Value = base.Model.FenlalioReceiverReceipt.Value.CompanyThatExecute, MaxLength = 300 };
                // The node identifier is attached only when the receipt has a value,
                // CompanyThatExecute is non-null and that node is enabled. In any other case the
                // node's NodeId is not touched. The && operators short-circuit, so IsEnabled is
                // never read on a null node.
                if (base.Model.FenlalioReceiverReceipt.HasValue && (base.Model.FenlalioReceiverReceipt.Value.CompanyThatExecute != null) && base.Model.FenlalioReceiverReceipt.Value.CompanyThatExecute.IsEnabled)
                {
                    // The identifier is built around the same model node the text box binds to
                    // through Value and ValueNode.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(base.Model.FenlalioReceiverReceipt.Value.CompanyThatExecute);
                    // Name is set to the exact string used as the text box Id, which ties the
                    // model node to the rendered element. The two strings must be kept identical
                    // if either is edited.
                    nodeId.Name = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow4_tdTableActionAndDocumentInformationRow4Cell2_txtExecutedByEntityTextBox";
                    // The identifier is completed before it is assigned, so the node never holds
                    // an identifier without a Name.
                    base.Model.FenlalioReceiverReceipt.Value.CompanyThatExecute.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Builds row 5 of the table, parented to the table element, and starts it with an empty
        /// Cells collection. Cell1 is built and appended before Cell2, which fixes their order in
        /// the row: label first, then field.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow5Element()
        {

            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5 == null)
            {
                // The row field is assigned before the cell initializers run, because they read it
                // as their ParentElement.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5 = new MVCViewTableRow() { Controller = this, Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow5", ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation, Cells = new MVCViewTableCellCollection() };
                // The cell initializer must run before the Add on the next line, since Add reads
                // the cell field. If the cell already existed, the initializer does nothing and
                // the existing cell is appended. The cast to CustomList<MVCViewTableCell> throws
                // InvalidCastException if Cells holds another collection type.
                this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow5TableActionAndDocumentInformationRow5Cell1Element();
                ((CustomList<MVCViewTableCell>)this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5.Cells).Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell1);
                // Same pattern as Cell1: initialize first, then append the value now held in the
                // Cell2 field.
                this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow5TableActionAndDocumentInformationRow5Cell2Element();
                ((CustomList<MVCViewTableCell>)this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5.Cells).Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell2);
            }
        }

        /// <summary>
        /// Creates the label cell with CSS class "Label" and an empty ChildElements collection. It
        /// then builds the "Executed By (User)" label inside it and adds the label as its only
        /// child.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow5TableActionAndDocumentInformationRow5Cell1Element()
        {

            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell1 == null)
            {
                // The cell is stored in its field before the label initializer runs, because the
                // label takes this field as its ParentElement.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell1 = new MVCViewTableCell() { Controller = this, Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow5_tdTableActionAndDocumentInformationRow5Cell1", CssClass = "Label", ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                // Runs before the Add below so that the label field is populated when it is
                // appended. The cast to CustomList<MVCViewElement> throws if ChildElements is of
                // another type.
                this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow5TableActionAndDocumentInformationRow5Cell1ExecutedByUserLabelElement();
                ((CustomList<MVCViewElement>)this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell1.ChildElements).Add((MVCViewElement)this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell1LblExecutedByUserLabel);
            }
        }

        /// <summary>
        /// Creates the label for the executing user, parented to Cell1, with fixed text. If that
        /// text is a format wrapper, its argument values are also written out as an HTML data
        /// attribute.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow5TableActionAndDocumentInformationRow5Cell1ExecutedByUserLabelElement()
        {

            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell1LblExecutedByUserLabel == null)
            {
                // Text is not set in the initializer. It is assigned on the next line, once the
                // label exists.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell1LblExecutedByUserLabel = new MVCViewLabel() { Controller = this, Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow5_tdTableActionAndDocumentInformationRow5Cell1_lblExecutedByUserLabel", ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell1 };
                // Text is always replaced with a new wrapper around the literal caption; any text
                // the label had before is discarded.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell1LblExecutedByUserLabel.Text = new StringValueWrapper("Executed By (User) :");
                // The data-sentencevalues attribute is written only when Text is a
                // StringFormatValueWrapper. Otherwise the label gets no such attribute from this
                // method.
                if (this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell1LblExecutedByUserLabel.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value, in the order in which the wrapper
                    // yields them.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell1LblExecutedByUserLabel.Text as StringFormatValueWrapper;
                    // If the wrapper has no values, the loop adds nothing and an empty list is
                    // serialized.
                    foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                    {
                        // Each entry is an anonymous object with an empty sentenceName. A value
                        // that is missing becomes an empty string rather than null. For example,
                        // values "A" and one wrapper with no value give [{sentenceName:"",
                        // sentenceValue:"A"}, {sentenceName:"", sentenceValue:""}].
                        sentenceValues.Add(new { sentenceName = string.Empty, sentenceValue = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
                    // under the data-sentencevalues key through the Attributes indexer. This is
                    // the only place in this method where that key is set.
                    this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell1LblExecutedByUserLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Creates the field cell with CSS class "Field" and an empty ChildElements collection. It
        /// then builds the executing-user text box inside it and adds that text box as the cell's
        /// child.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow5TableActionAndDocumentInformationRow5Cell2Element()
        {

            if (_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell2 == null)
            {
                // The cell field is set before the text box initializer runs, since the text box
                // takes this cell as its ParentElement.
                this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell2 = new MVCViewTableCell() { Controller = this, Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow5_tdTableActionAndDocumentInformationRow5Cell2", CssClass = "Field", ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                // Runs before the Add below, which reads the text box field and appends whatever
                // element that initializer left there. If the element already existed, it is
                // appended as it stands.
                this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow5TableActionAndDocumentInformationRow5Cell2ExecutedByUserTBElement();
                ((CustomList<MVCViewElement>)this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell2.ChildElements).Add((MVCViewElement)this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell2TxtExecutedByUserTB);
            }
        }
    }
}
