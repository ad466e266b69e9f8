/*
 * Builds one section of a view-element tree for a digital-signature detail form: the "Document
 * Hash:" label span, the cell and span that show the model's document hash, and the fourth
 * field-set table row with its first cell and the "Signature ValIdation:" label span. Each method
 * creates one element in a controller field and sets its Controller, a path-style Id and its
 * ParentElement. A null guard on that field means a repeated call keeps the first instance.
 * Container methods create their child collection, call the child's initializer, then add the
 * child's field, so control runs top-down from row to cell to span. All three span methods end
 * with the same step, which copies format-wrapper values into a data-sentencevalues attribute. The
 * value span also links the model node back to the element through NodeId.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Receiver.Entities;
using Fenlalio.Receiver.Mvc.Core.Controllers;



namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    public abstract partial class DigitalSignatureDetailSupportControllerGenerated : FenlalioReceiverSupportControllerBase<Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        
        /// <summary>
        /// Creates the "Document Hash:" label span inside the first cell of field-set row 3. It is
        /// called with no arguments and works only on controller fields, so what it produces
        /// depends on which of those fields are already set when it runs.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow3Row3Cell1FieldSetTableRow3Cell1SignatureInformationDocumentHashElement()
        {
            // The null guard makes the method idempotent. A second call leaves the span built by
            // the first call untouched, together with any Text or Attributes changed on it since,
            // instead of building a new unlinked one.
            if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1SpnSignatureInformationDocumentHash == null))
            {
                #pragma warning restore 1591
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1SpnSignatureInformationDocumentHash = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1SpnSignatureInformationDocumentHash.Controller = this;
                // The Id joins the ids of every ancestor element with underscores and ends with
                // this span's own part. The value span follows the same scheme, so its Id is its
                // cell's Id followed by "_spnSignatureInformationDocumentHashValue".
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1SpnSignatureInformationDocumentHash.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow3_tdRow3Cell1FieldSetTableRow3Cell1_spnSignatureInformationDocumentHash";
                // ParentElement takes the cell field's current value. If that cell's initializer
                // has not assigned the field yet, the span's parent link stays null, because
                // nothing here sets it again later.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1SpnSignatureInformationDocumentHash.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1;
                // The label is a plain fixed-string wrapper holding the caption text, so the
                // literal here is the only place to change the caption.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1SpnSignatureInformationDocumentHash.Text = new StringValueWrapper("Document Hash:");
                // The block after this test runs only when Text holds a StringFormatValueWrapper.
                // That is the wrapper that carries a Values list, and those values are what the
                // block exports.
                if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1SpnSignatureInformationDocumentHash.Text is StringFormatValueWrapper))
                {

                    // Gathers one small anonymous object per format value, in the same order as
                    // Values, ready for JSON serialization.
                    var SpnSignatureInformationDocumentHashSentenceObjects  = new List<object>();
                    var spnSignatureInformationDocumentHashText = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1SpnSignatureInformationDocumentHash.Text as StringFormatValueWrapper;
                    foreach (var txt in spnSignatureInformationDocumentHashText.Values)
                    {
						// Every entry gets an empty name, and its value is the text or an empty
						// string when the value is absent. For example, Values ["A1", no value]
						// gives [{name:"", value:"A1"}, {name:"", value:""}], so the count and
						// positions match Values exactly.
						SpnSignatureInformationDocumentHashSentenceObjects.Add(new { name="", value=(txt.HasValue ? txt.Value : string.Empty)});
                    }

                    // The list is stored as text on the element under the data-sentencevalues key,
                    // so the rendered markup carries the sentence values with it.
                    this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1SpnSignatureInformationDocumentHash.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(SpnSignatureInformationDocumentHashSentenceObjects);
                }
            }

		}


        
        /// <summary>
        /// Creates the second cell of field-set row 3, which holds the document hash value. The
        /// order is cell first, then its child list, then its single child span, which is appended
        /// here.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow3Row3Cell1FieldSetTableRow3Cell2Element()
        {
            // Same idempotent guard: once the cell exists, neither the cell nor its child list is
            // rebuilt. This means the value span is not added a second time.
            if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2 == null))
            {
                #pragma warning restore 1591
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2.Controller = this;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow3_tdRow3Cell1FieldSetTableRow3Cell2";
                // "InfoField" is the CSS class for this value cell; the label cells in this
                // section use "InfoLabel Bold" instead.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2.CssClass = "InfoField";
                // This cell hangs directly under field-set row 3, as the sibling of the cell that
                // holds the "Document Hash:" label.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3;
                // The collection has to exist before the Add below. Otherwise the Add would run
                // against a null collection.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span initializer runs before the Add so that the span field is assigned by
                // the time it is appended. If the span was built earlier, its existing instance is
                // the one added.
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow3Row3Cell1FieldSetTableRow3Cell2SignatureInformationDocumentHashValueElement();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue);
            }

		}


        
        /// <summary>
        /// Creates the span that shows the document hash from Model, binds it to that model node
        /// and, when the node is enabled, stores the span's identity back on the node.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow3Row3Cell1FieldSetTableRow3Cell2SignatureInformationDocumentHashValueElement()
        {
            if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue == null))
            {
                #pragma warning restore 1591
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue.Controller = this;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow3_tdRow3Cell1FieldSetTableRow3Cell2_spnSignatureInformationDocumentHashValue";
                // ValueNode is a lambda that reads Model.SignatureInformationDocumentHash each
                // time it is invoked. Because it captures the controller, any later Model is seen
                // through it rather than the node present at build time.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue.ValueNode = () => Model.SignatureInformationDocumentHash;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2;
                // Unlike ValueNode, Text is read once, now. It takes the model node when HasValue
                // is true and null otherwise, so a hash without a value leaves the span with no
                // text.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue.Text = Model.SignatureInformationDocumentHash.HasValue ? Model.SignatureInformationDocumentHash : null;
                // Same format-wrapper step as the label spans. It depends on what the model node
                // assigned to Text actually is at run time.
                if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue.Text is StringFormatValueWrapper))
                {

                    var SpnSignatureInformationDocumentHashValueSentenceObjects  = new List<object>();
                    var spnSignatureInformationDocumentHashValueText = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue.Text as StringFormatValueWrapper;
                    foreach (var txt in spnSignatureInformationDocumentHashValueText.Values)
                    {
						// Values map to {name:"", value:text}, and absent values become empty
						// strings, keeping each value's position.
						SpnSignatureInformationDocumentHashValueSentenceObjects.Add(new { name="", value=(txt.HasValue ? txt.Value : string.Empty)});
                    }

                    this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(SpnSignatureInformationDocumentHashValueSentenceObjects);
                }
                // NodeId is written only for a node that exists and reports IsEnabled. A null or
                // disabled node keeps whatever NodeId it already had.
                if ((!object.ReferenceEquals(Model.SignatureInformationDocumentHash, null) 
                            && Model.SignatureInformationDocumentHash.IsEnabled))
                {
	                // The identifier wraps the model node itself, so the node and the element can
	                // be matched to each other.
	                MVCViewElementNodeIdentifier frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow3_tdRow3Cell1FieldSetTableRow3Cell2_spnSignatureInformationDocumentHashValueIdentifier = new MVCViewElementNodeIdentifier(Model.SignatureInformationDocumentHash);
	                // The Name is the exact string assigned as this span's Id. If either string is
	                // changed alone, the node's NodeId no longer names the span.
	                frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow3_tdRow3Cell1FieldSetTableRow3Cell2_spnSignatureInformationDocumentHashValueIdentifier.Name = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow3_tdRow3Cell1FieldSetTableRow3Cell2_spnSignatureInformationDocumentHashValue";
	                // Storing the identifier on the model node completes the link from data back
	                // to view element.
	                Model.SignatureInformationDocumentHash.NodeId = frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow3_tdRow3Cell1FieldSetTableRow3Cell2_spnSignatureInformationDocumentHashValueIdentifier;
                }
            }

		}


        
        /// <summary>
        /// Creates row 4 of the field-set table and fills its Cells with cell 1, then cell 2. The
        /// call order fixes their order in the collection.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow4Element()
        {
            // Guard as in the other methods: a built row is never replaced, which keeps its cells
            // from being appended twice.
            if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4 == null))
            {
                #pragma warning restore 1591
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4.Controller = this;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow4";
                // Row 4's parent is the field-set table itself, not another row.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTable;
                // The Cells collection must be created before either Add; each Add reads the cell
                // field right after that cell's initializer has set it.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow4Row3Cell1FieldSetTableRow4Cell1Element();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4.Cells.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1);
                // Cell 2's initializer runs only after cell 1 has been added, so cell 2 takes the
                // second position in Cells.
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow4Row3Cell1FieldSetTableRow4Cell2Element();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4.Cells.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2);
            }

		}


        
        /// <summary>
        /// Creates cell 1 of row 4 and gives it one child, the "Signature ValIdation:" label span,
        /// using the same child-list-then-Add sequence as the value cell.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow4Row3Cell1FieldSetTableRow4Cell1Element()
        {
            if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1 == null))
            {
                #pragma warning restore 1591
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1.Controller = this;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow4_tdRow3Cell1FieldSetTableRow4Cell1";
                // The CssClass holds two class names separated by a space, "InfoLabel" and "Bold",
                // both applied to this label cell.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1.CssClass = "InfoLabel Bold";
                // This cell's parent is row 4, which should already be assigned when row 4's
                // initializer calls this method; otherwise the link is null.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow4Row3Cell1FieldSetTableRow4Cell1SignatureInformationValIdationElement();
                // The Add uses the span field that the preceding initializer call set, or its
                // existing instance if the span was built earlier.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1SpnSignatureInformationValIdation);
            }

		}


        
        /// <summary>
        /// Creates the validation label span; apart from its field, Id, parent and caption, it
        /// follows the same steps as the "Document Hash:" label.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow4Row3Cell1FieldSetTableRow4Cell1SignatureInformationValIdationElement()
        {
            if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1SpnSignatureInformationValIdation == null))
            {
                #pragma warning restore 1591
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1SpnSignatureInformationValIdation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1SpnSignatureInformationValIdation.Controller = this;
                // The Id extends row 4, cell 1's Id with
                // "_spnSignatureInformationDocumentHash"-style naming, here
                // "_spnSignatureInformationValIdation".
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1SpnSignatureInformationValIdation.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow4_tdRow3Cell1FieldSetTableRow4Cell1_spnSignatureInformationValIdation";
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1SpnSignatureInformationValIdation.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1;
                // The caption is a fixed string wrapper; the format block below applies only if
                // Text holds a format wrapper.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1SpnSignatureInformationValIdation.Text = new StringValueWrapper("Signature ValIdation:");
                if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1SpnSignatureInformationValIdation.Text is StringFormatValueWrapper))
                {

                    var SpnSignatureInformationValIdationSentenceObjects  = new List<object>();
                    var spnSignatureInformationValIdationText = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1SpnSignatureInformationValIdation.Text as StringFormatValueWrapper;
                    foreach (var txt in spnSignatureInformationValIdationText.Values)
                    {
						// Each format value becomes {name:"", value:text}, with an empty string
						// for an absent value, in Values order.
						SpnSignatureInformationValIdationSentenceObjects.Add(new { name="", value=(txt.HasValue ? txt.Value : string.Empty)});
                    }

                    // The serialized list is stored under data-sentencevalues on this span,
                    // matching the attribute key used by the other two spans.
                    this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1SpnSignatureInformationValIdation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(SpnSignatureInformationValIdationSentenceObjects);
                }
            }

		}

    }

}
