/*
 * Builds, on demand, part of the view element tree for a digital signature detail form: one table
 * row with three cells, a fixed label span in the first cell, a value span in the second, and a
 * span in another row that is bound to the model's certificate valid-until node. Each initializer
 * checks its backing field for null, creates the element once, points it at this controller, sets
 * its Id to the full path string and links it to its parent's field. The row initializer calls
 * each cell initializer and then adds the new field to its Cells, and each cell does the same for
 * its span, so one call to the row method builds the subtree from the top down. A parent's field
 * must therefore be assigned before its children are built. Spans whose text is a format wrapper
 * also get a data-sentencevalues attribute, and the bound span tags an enabled model node with a
 * node identifier.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Receiver.Mvc.Core.Models;

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    public abstract partial class DigitalSignatureDetailSupportControllerGenerated  : FenlalioReceiverSupportControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>     
    {


        #region DigitalSignatureDetail_View
        #region Elements


        #region frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6

        /// <summary>
        /// Initializes the 
        /// 'frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6' element.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Element()
        {
            // The null guard makes this method idempotent: a second call leaves the existing row
            // and its cells untouched. A subclass override that skips this guard would rebuild the
            // row and lose any changes made to it earlier.
            if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6 == null)
            {
                // The row field is assigned before any cell initializer runs, because each cell
                // reads this field as its ParentElement; built in the other order, the cells would
                // keep a null parent.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6 = new MVCViewTableRow();
                // Every element in this tree gets the same controller instance, which is the
                // object that owns all these backing fields.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6.Controller = this;
                // The Id is the full underscore-joined path from the form down to this row, so it
                // is unique within the form, and child Ids extend it with one more segment.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6";
                // ParentElement takes whatever the field-set table field holds at this moment, so
                // that table's initializer has to assign it before calling this method or the
                // row's parent stays null.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTable;
                // A fresh Cells collection is created only on first build, so the three adds below
                // run once per controller instance.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6.Cells = new MVCViewTableCellCollection();
                // Each cell initializer must run before its matching Add, since the Add reads the
                // field that the initializer has just assigned.
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell1Element();
                // The order of these three adds (Cell1, Cell2, Cell3) sets the column order of the
                // rendered row.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6.Cells.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1);
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell2Element();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6.Cells.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2);
                // Cell3 follows the same pattern of initialize, then add; it is appended last and
                // so becomes the right-most cell.
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Element();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6.Cells.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3);
            }
        }
        #region frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell1

        /// <summary>
        /// Initializes the 
        /// 'frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell1' element.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell1Element()
        {
            // Guarded like the row, so repeated calls reuse the existing cell and its span.
            if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1 == null)
            {
                // Assigned before the span initializer runs, because the span uses this field as
                // its ParentElement.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1 = new MVCViewTableCell();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1.Controller = this;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell1";
                // The value holds two space-separated CSS classes, InfoLabel and Bold, which the
                // renderer applies together to the label cell.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1.CssClass = "InfoLabel Bold";
                // The parent link points back to the row field, which the row initializer assigned
                // just before calling this method.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6;
                // The child collection has to exist before the Add below, and it starts empty so
                // the span becomes its only child.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell1CertificateInformationStateElement();
                // The span initializer has already assigned its field on the line above, so it is
                // that same span instance that gets added here.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1SpnCertificateInformationState);
            }
        }
        #region frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell1_spnCertificateInformationState

        /// <summary>
        /// Initializes the 'frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell1_spnCertificateInformationState' element.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell1CertificateInformationStateElement()
        {
            // Guard on the span field; if the span already exists, its text and attributes are
            // left as they are.
            if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1SpnCertificateInformationState == null)
            {
                // A span, not a table cell, so it carries Text and Attributes rather than a child
                // collection.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1SpnCertificateInformationState = new MVCViewSpan();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1SpnCertificateInformationState.Controller = this;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1SpnCertificateInformationState.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell1_spnCertificateInformationState";
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1SpnCertificateInformationState.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1;
                // The label text is a fixed string wrapped in a StringValueWrapper, not bound to
                // the model, so it is the same on every render.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1SpnCertificateInformationState.Text = new StringValueWrapper("State at Signature Date:");
                // The data-sentencevalues attribute is only written when the text is a format
                // wrapper; in that case its values are exported for use on the client side.
                if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1SpnCertificateInformationState.Text is StringFormatValueWrapper)
                {
                    // The list is built fresh on each first initialization, so the attribute never
                    // keeps entries from an earlier build.
                    List<Object> _sentenceValues = new List<Object>();
                    StringFormatValueWrapper __stringFormatValueWrapper = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1SpnCertificateInformationState.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in __stringFormatValueWrapper.Values)
                    {
                        // Each value becomes an anonymous object with an empty ControllerName, and
                        // an absent value is written as an empty string instead of being skipped.
                        // For example, values "a" and one with no value give two entries, with
                        // ValueAsString "a" and "".
                        _sentenceValues.Add(new { ControllerName = String.Empty, ValueAsString = (value.HasValue ? value.Value : String.Empty) });
                    }
                    // JsonHelper turns the list into a string fit for an HTML attribute, and the
                    // list order follows the order of Values.
                    this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1SpnCertificateInformationState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(_sentenceValues);
                }
            }
        }
        #endregion
        #endregion
        #region frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell2

        /// <summary>
        /// Initializes the 'frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell2' element.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell2Element()
        {
            // Second cell of the row, built with the same null guard and parent link as the first
            // cell.
            if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2 == null)
            {
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2 = new MVCViewTableCell();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2.Controller = this;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell2";
                // InfoValIdField is the CSS class of this value cell, set apart from the bold
                // label style of the first cell.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2.CssClass = "InfoValIdField";
                // The parent link is the row field, so this method must run after the row has been
                // assigned, as the row initializer ensures.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the state value span; the call comes before the Add so that the Add gets
                // a span that has been assigned.
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell2CertificateInformationStateValueElement();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2SpnCertificateInformationStateValue);
            }
        }
        #endregion
        #endregion
        #region frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow5_tdRow4Cell1FieldSetTableRow5Cell2_spnCertificateInformationValIdUntilValue

        /// <summary>
        /// Initializes the 
        /// 'frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow5_tdRow4Cell1FieldSetTableRow5Cell2_spnCertificateInformationValIdUntilValue' element.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow5Row4Cell1FieldSetTableRow5Cell2CertificateInformationValIdUntilValueElement()
        {
            // This span sits in row 5, cell 2, and its parent link reads that cell's field, so the
            // cell has to be assigned before this runs.
            if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue == null)
            {
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue = new MVCViewSpan();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue.Controller = this;
                // The same Id string is reused below as the node identifier Name, which ties the
                // model node to this span.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow5_tdRow4Cell1FieldSetTableRow5Cell2_spnCertificateInformationValIdUntilValue";
                // ValueNode is a lambda, so it reads Model.CertificateInformationValIdUntil each
                // time it is invoked and follows the model as it changes. Text, set below, is read
                // only once here.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue.ValueNode = () => { return base.Model.CertificateInformationValIdUntil; };
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2;
                // The model and this property are read directly here, so Model must be set before
                // this method is called. Text gets the model node itself when HasValue is true,
                // and null otherwise.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue.Text = base.Model.CertificateInformationValIdUntil.HasValue ? base.Model.CertificateInformationValIdUntil : null;
                // The node is passed through Text, so this branch depends on the model node's
                // runtime type: only a format wrapper produces the attribute.
                if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue.Text is StringFormatValueWrapper)
                {
                    List<Object> _sentenceValues = new List<Object>();
                    StringFormatValueWrapper __stringFormatValueWrapper = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in __stringFormatValueWrapper.Values)
                    {
                        // Same mapping as the label span: an empty ControllerName, and an empty
                        // string for any value that has none.
                        _sentenceValues.Add(new { ControllerName = String.Empty, ValueAsString = (value.HasValue ? value.Value : String.Empty) });
                    }
                    // The attribute is written once, at build time, from the values present at
                    // that moment, and later model changes do not update it.
                    this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(_sentenceValues);
                }
                // Only a non-null node with IsEnabled set gets a node identifier, so a disabled
                // node keeps whatever NodeId it had before.
                if (!object.ReferenceEquals(base.Model.CertificateInformationValIdUntil, null) && base.Model.CertificateInformationValIdUntil.IsEnabled)
                {
                    // The identifier wraps the model node itself.
                    MVCViewElementNodeIdentifier _mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CertificateInformationValIdUntil);
                    // The identifier is named with this span's Id, which lets the node be matched
                    // back to the element that shows it.
                    _mvcViewElementNodeIdentifier.Name = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow5_tdRow4Cell1FieldSetTableRow5Cell2_spnCertificateInformationValIdUntilValue";
                    // Writing NodeId changes the shared model node, not the span, so the change is
                    // visible to any other code that holds the same node.
                    base.Model.CertificateInformationValIdUntil.NodeId = _mvcViewElementNodeIdentifier;
                }
            }
        }
        #endregion
        #endregion
        #endregion


    }
}
