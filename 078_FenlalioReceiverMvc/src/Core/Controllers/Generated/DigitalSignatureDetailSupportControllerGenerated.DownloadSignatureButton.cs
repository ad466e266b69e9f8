/*
 * Builds, on demand, part of the element tree for a digital signature detail form. One part is a
 * nested table row whose single cell holds a Download Signature button; the other is the main
 * table's fourth row, whose cell holds a field set titled Digital Certificate Information. Each
 * initializer checks its backing field for null, creates the element, ties it to this controller
 * and to its parent, and gives it a fixed Id shaped like the nesting path. It then calls its
 * child's initializer and adds the child to its own collection. Control descends from row to cell
 * to content, and the fields are the shared state, so later calls find them set and do nothing. A
 * parent's initializer must run before its child's, because the child copies the parent field into
 * ParentElement when it is created.
 */
namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Receiver.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    
    
    public abstract partial class DigitalSignatureDetailSupportControllerGenerated : FenlalioReceiverSupportControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel> {
        /// <summary>
        /// Creates the row once and fills it with its only cell. The null test makes the method
        /// idempotent: a second call neither replaces the row nor adds a second copy of the cell to
        /// it.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Row3Cell1FieldSetTableRow5Cell1Row3Cell1FieldSetTableRow5Cell1FieldSetRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Element() {
            if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2 == null)) {
                // The element is constructed with a null argument and configured afterwards
                // through properties; every initializer in this class follows this same pattern.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2 = new MVCViewTableRow(null);
                // Every element created here gets Controller set to this instance, so the whole
                // subtree refers back to one controller object.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2.Controller = this;
                // The Id is a literal, not computed at run time: it spells out the nesting path as
                // underscore-joined segments ending in this row's own segment, so renaming an
                // ancestor's Id does not change this one unless it is edited too.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5_tdRow3Cell1FieldSetTableRow5Cell1_fdsRow3Cell1FieldSetTableRow5Cell1FieldSet_tblRow3Cell1FieldSetTableRow5Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2";
                // ParentElement is read from the enclosing table's field as it stands at this
                // moment; if this method ran before that field was assigned, the row would keep a
                // null parent, because the null check stops it from being set again.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTable;
                // The collection must exist before the Add below, since the cell initializer only
                // fills the cell field and never touches this collection.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2.Cells = new MVCViewTableCellCollection();
                // The child initializer runs before the Add so that the cell field is non-null
                // when it is added, and so that the cell picks up this row, already assigned, as
                // its ParentElement.
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Row3Cell1FieldSetTableRow5Cell1Row3Cell1FieldSetTableRow5Cell1FieldSetRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Row3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1Element();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2.Cells.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1);
            }
        }
        
        /// <summary>
        /// Creates the single cell of that row, gives it its CSS class and places the download
        /// button in it. It relies on the row field already being set, which holds when it is
        /// called from the row initializer above.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Row3Cell1FieldSetTableRow5Cell1Row3Cell1FieldSetTableRow5Cell1FieldSetRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Row3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1Element() {
            if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1 == null)) {
                // As with the row, construction happens only inside the null check, so the cell
                // and the button it contains are built together exactly once.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1 = new MVCViewTableCell(null);
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1.Controller = this;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5_tdRow3Cell1FieldSetTableRow5Cell1_fdsRow3Cell1FieldSetTableRow5Cell1FieldSet_tblRow3Cell1FieldSetTableRow5Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2_tdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1";
                // The InfoDownloadButton CSS class is set on the wrapping cell, not on the button,
                // so styling keyed on that class targets the cell.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1.CssClass = "InfoDownloadButton";
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2;
                // Same order as in the row: collection first, then the button initializer, then
                // the Add, so the button's ParentElement points at this cell rather than null.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Row3Cell1FieldSetTableRow5Cell1Row3Cell1FieldSetTableRow5Cell1FieldSetRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Row3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1DownloadSignatureElement();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1BtnDownloadSignature);
            }
        }

        /// <summary>
        /// Creates the button, sets its caption, writes the caption's sentence values to an
        /// attribute when the caption is a format wrapper, attaches a postback click trigger and
        /// hands the button to the base class's service action configuration.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Row3Cell1FieldSetTableRow5Cell1Row3Cell1FieldSetTableRow5Cell1FieldSetRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Row3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1DownloadSignatureElement() {
            if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1BtnDownloadSignature == null)) {
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1BtnDownloadSignature = new MVCViewButton(null);
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1BtnDownloadSignature.Controller = this;
                // The button Id is its cell's Id with '_btnDownloadSignature' appended, matching
                // the cell literal set in the method above character for character up to that
                // suffix.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1BtnDownloadSignature.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5_tdRow3Cell1FieldSetTableRow5Cell1_fdsRow3Cell1FieldSetTableRow5Cell1FieldSet_tblRow3Cell1FieldSetTableRow5Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2_tdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1_btnDownloadSignature";
                // The parent is the cell field, which is already assigned when this runs from the
                // cell initializer.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1BtnDownloadSignature.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1;
                // The caption is a fixed English string held in a value wrapper rather than a
                // plain string, which lets the type test below inspect what kind of wrapper it is.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1BtnDownloadSignature.Text = new StringValueWrapper("Download Signature");
                // The data-sentencevalues attribute is written only when the caption is a format
                // wrapper; for any other wrapper type the button gets no such attribute.
                if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1BtnDownloadSignature.Text is StringFormatValueWrapper)) {
                    // The entries are anonymous objects stored as List<Object>, so the serializer
                    // works from each entry's runtime members, Code and Sentence.
                    List<Object> sentenceValues = null;
                    StringFormatValueWrapper buttonTextWrapper = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1BtnDownloadSignature.Text as StringFormatValueWrapper;
                    sentenceValues = new List<Object>();
                    // Each wrapped value becomes one entry, in the wrapper's own order; for
                    // example, a value 'A' followed by one with no value yields
                    // [{Code:'',Sentence:'A'},{Code:'',Sentence:''}].
                    foreach (IValueWrapper<string> sentenceValue in buttonTextWrapper.Values) {
                        // Code is always empty here, and a value whose HasValue is false is
                        // written as an empty Sentence instead of being dropped, so the entry
                        // count always equals the count of wrapped values.
                        sentenceValues.Add(new {
                                    Code = String.Empty,
                                    Sentence = ((IValueWrapper)sentenceValue).HasValue ? sentenceValue.Value : String.Empty});
                    }
                    // The list goes through the HTML-attribute serializer and is stored under
                    // data-sentencevalues; an empty Values sequence still writes the attribute,
                    // from an empty list.
                    this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1BtnDownloadSignature.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }
                // The trigger names this controller's own AreaName and ControllerName with the
                // DownloadSignature action, set as a non-Ajax request that does not bypass form
                // submission and blocks the form; the same action name appears in the
                // configuration key passed below.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1BtnDownloadSignature.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName,
                            ControllerName = this.ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "DownloadSignature",
                            UseAjax = false,
                            BlockForm = true});
                // Passes the key 'DigitalSignatureDetailSupport.DownloadSignature' and the button
                // to the base class's configuration method. It runs last, after the click trigger
                // is attached, and only on the first call because it sits inside the null check.
                this.GetServiceActionConfiguration(new string[] {
                        "DigitalSignatureDetailSupport.DownloadSignature"}, this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1BtnDownloadSignature);
            }
        }
        
        /// <summary>
        /// Creates the main table's fourth row and its only cell. It reads the main table field for
        /// ParentElement, so that field must already be assigned when this runs.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4Element() {
            // The null check guards the whole body, so the row, its cell and the cell's contents
            // are created together on the first call and never rebuilt.
            if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4 == null)) {
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4 = new MVCViewTableRow(null);
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4.Controller = this;
                // Worked Id example: this row's Id is 'frmDigitalSignatureDetailForm' +
                // '_tblMainTable' + '_trMainTableRow4', and the cell below appends
                // '_tdMainTableRow4Cell1' to exactly this string.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4";
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4.ParentElement = this._frmDigitalSignatureDetailFormTblMainTable;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4.Cells = new MVCViewTableCellCollection();
                // Calling the cell initializer before the Add means the row adds a fully built
                // cell whose ParentElement is this row.
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1Element();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4.Cells.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1);
            }
        }
        
        /// <summary>
        /// Creates the row-four cell and puts the field set into it, following the same create,
        /// link, recurse, add order as the other initializers.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1Element() {
            if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1 == null)) {
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1 = new MVCViewTableCell(null);
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1.Controller = this;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1";
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The field set initializer is called before the Add so that the field set exists
                // and has this cell as its parent when it is added.
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetElement();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSet);
            }
        }
        
        /// <summary>
        /// Creates the field set with a fixed legend and places a nested table inside it; the table
        /// is built by its own initializer and then added here.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetElement() {
            if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSet == null)) {
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSet = new MVCViewFieldSet(null);
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSet.Controller = this;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSet.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet";
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSet.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1;
                // The legend is a fixed English string in the same value wrapper type used for the
                // button caption.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSet.Legend = new StringValueWrapper("Digital Certificate Information");
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table initializer must run before the Add; otherwise the Add would receive
                // the table field while it is still null.
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableElement();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSet.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTable);
            }
        }
    }
}
