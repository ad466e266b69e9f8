/*
 * Builds part of the digital signature detail view as a tree of view elements: the serial-number
 * value span in row 1 of a fieldset table, and all of row 2 with its label cell and its value
 * cell. Each Initialize method creates its element only while its backing field is still null,
 * ties it to this controller, gives it an HTML Id made from the element names on the path down
 * from the form, and links it to its parent. A container method assigns its own field, then calls
 * each child's Initialize method and adds the resulting field to its Cells or ChildElements
 * collection. The serial-number span reads its text from the controller's Model, while the label
 * span uses fixed text. Where a span's text is a format wrapper, its values are serialized into a
 * data-sentencevalues attribute.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Entities;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Receiver.Mvc.Core.Controllers;
namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    public abstract partial class DigitalSignatureDetailSupportControllerGenerated : FenlalioReceiverSupportControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        /// <summary>
        /// Init method for MVCViewElement '_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue'
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow1Row4Cell1FieldSetTableRow1Cell2CertificateInformationSerialNumberValueElement()
        {
            // The null guard makes this method idempotent: a second call returns without touching
            // the span, the model or its attributes, so the element is built at most once per
            // controller instance.
            if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue == null)
            {
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue = new MVCViewSpan();
                // Points the element back at this controller; the ValueNode lambda below also
                // reads its data through this controller's Model.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue.Controller = this;
                // The Id joins each ancestor's name with underscores, from the form through the
                // main table, row 4, the fieldset, the fieldset table, row 1 and cell 2. Its
                // prefix before "_spnCertificateInformationSerialNumberValue" is exactly the Id of
                // the parent cell.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow1_tdRow4Cell1FieldSetTableRow1Cell2_spnCertificateInformationSerialNumberValue";
                // ValueNode is a deferred lambda, so it reads
                // this.Model.CertificateInformationSerialNumber each time it is invoked, not once
                // here. It therefore sees a Model that is replaced or changed after
                // initialization, unlike Text below, which is captured once.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue.ValueNode = () => this.Model.CertificateInformationSerialNumber;
                // The parent is read from its field at this moment, so the row 1 cell 2 element
                // must already be assigned before this method runs, or ParentElement stays null.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2;
                // Text takes the model's serial-number wrapper itself when it reports HasValue;
                // otherwise Text is left null instead of holding an empty wrapper.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue.Text = this.Model.CertificateInformationSerialNumber.HasValue ? this.Model.CertificateInformationSerialNumber : null;
                // Only a format wrapper carries a Values list to expose to the page; for any other
                // wrapper type, or a null Text, no data-sentencevalues attribute is written.
                if(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue.Text is StringFormatValueWrapper)
                {
                    // Holds one anonymous entry per format value, in the same order as the
                    // wrapper's Values.
                    var values = new List<object>();
                    foreach (var item in ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue.Text as StringFormatValueWrapper).Values))
                    {
                        // Each entry pairs an empty matchValue with the item's value, or an empty
                        // string when the item has none. For example, two items where only the
                        // first has value X give [{matchValue:"", replaceValue:X}, {matchValue:"",
                        // replaceValue:""}].
                        values.Add(new { matchValue = string.Empty, replaceValue = item.HasValue ? item.Value : string.Empty });
                    }
                    // The list is serialized as JSON through the library helper meant for HTML
                    // attribute values, and stored on the span under data-sentencevalues.
                    this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // A node identifier is attached only when the model property exists and is
                // enabled; a null or disabled property keeps whatever NodeId it already had.
                if(!object.ReferenceEquals(this.Model.CertificateInformationSerialNumber, null) && this.Model.CertificateInformationSerialNumber.IsEnabled)
                {
                    // The identifier is built around the model's serial-number wrapper, so the
                    // model value and this span can be matched to each other.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CertificateInformationSerialNumber);
                    // The name repeats the span's Id exactly; keep the two strings identical if
                    // either is changed, since the node name is what points the model value at
                    // this element.
                    nodeIdentifier.Name = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow1_tdRow4Cell1FieldSetTableRow1Cell2_spnCertificateInformationSerialNumberValue";
                    // Stores the identifier on the model property itself, so this initialization
                    // also changes the model as well as the view tree.
                    this.Model.CertificateInformationSerialNumber.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Init method for MVCViewElement '_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2'
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow2Element()
        {
            // Once the row exists, later calls skip all of this, including adding its cells, so
            // the Cells collection never receives the same cell twice through this method.
            if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2 == null)
            {
                // The row is assigned to its field before its cells are built, because each cell's
                // Initialize method reads this field as its ParentElement. Moving this assignment
                // below the cell calls would leave both cells without a parent.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2 = new MVCViewTableRow();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2.Controller = this;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow2";
                // The parent fieldset table is read from its field now; it has to be initialized
                // first or this row's ParentElement will be null.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTable;
                // A fresh, empty collection has to exist before the Add calls below, which would
                // otherwise dereference a null Cells.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2.Cells = new MVCViewTableCellCollection();
                // Builds the label cell into its field, and the next line adds that field; the
                // order of the Add calls sets cell order, label first and value second.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow2Row4Cell1FieldSetTableRow2Cell1Element();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2.Cells.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1);
                // Builds the value cell the same way; because it is added after cell 1, it becomes
                // the row's second cell.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow2Row4Cell1FieldSetTableRow2Cell2Element();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2.Cells.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2);
            }
        }
        
        /// <summary>
        /// Init method for MVCViewElement '_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1'
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow2Row4Cell1FieldSetTableRow2Cell1Element()
        {
            // If cell 1 already exists, it is kept as is, and the row still adds the existing
            // instance through its field.
            if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1 == null)
            {
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1 = new MVCViewTableCell();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1.Controller = this;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow2_tdRow4Cell1FieldSetTableRow2Cell1";
                // Two CSS classes separated by a space, in the usual HTML class-list form, both
                // applied to the label cell.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1.CssClass = "InfoLabel Bold";
                // Parent is the row 2 field, which the row's Initialize method assigns before
                // calling here.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2;
                // An empty child list is created before the label span is added; the cell holds
                // exactly one child after this method.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span's Initialize method runs first so that its field is set when it is
                // added on the next line; calling them in reverse order would add a null entry.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow2Row4Cell1FieldSetTableRow2Cell1CertificateInformationIssuedToElement();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1SpnCertificateInformationIssuedTo);
            }
        }
        
        /// <summary>
        /// Init method for MVCViewElement '_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1SpnCertificateInformationIssuedTo'
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow2Row4Cell1FieldSetTableRow2Cell1CertificateInformationIssuedToElement()
        {
            // The label span is built once; repeated calls leave its text and attributes
            // unchanged.
            if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1SpnCertificateInformationIssuedTo == null)
            {
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1SpnCertificateInformationIssuedTo = new MVCViewSpan();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1SpnCertificateInformationIssuedTo.Controller = this;
                // Same naming rule as the other elements: the cell 1 Id followed by
                // "_spnCertificateInformationIssuedTo".
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1SpnCertificateInformationIssuedTo.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow2_tdRow4Cell1FieldSetTableRow2Cell1_spnCertificateInformationIssuedTo";
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1SpnCertificateInformationIssuedTo.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1;
                // Unlike the serial-number span, the label takes a fixed string and no ValueNode,
                // so it does not depend on the Model.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1SpnCertificateInformationIssuedTo.Text = new StringValueWrapper("Issued to:");
                // The same format-wrapper test as for the value span is applied to the label text;
                // when it holds, the wrapper's values are exposed through the data-sentencevalues
                // attribute.
                if(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1SpnCertificateInformationIssuedTo.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    // Iterates the wrapper's Values in order, producing one entry per value.
                    foreach (var item in ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1SpnCertificateInformationIssuedTo.Text as StringFormatValueWrapper).Values))
                    {
                        values.Add(new { matchValue = string.Empty, replaceValue = item.HasValue ? item.Value : string.Empty });
                    }
                    // Writes the serialized entries under the same attribute name the
                    // serial-number span uses, so code that reads the page can treat label and
                    // value spans the same way.
                    this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1SpnCertificateInformationIssuedTo.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Init method for MVCViewElement '_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2'
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow2Row4Cell1FieldSetTableRow2Cell2Element()
        {
            // Guards the value cell the same way as cell 1, so its child span and column span are
            // set only on first creation.
            if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2 == null)
            {
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2 = new MVCViewTableCell();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2.Controller = this;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow2_tdRow4Cell1FieldSetTableRow2Cell2";
                // The value cell carries the InfoField class, while the label cell beside it uses
                // InfoLabel and Bold.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2.CssClass = "InfoField";
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2;
                // ColumnSpan is given as an int wrapper of 2, so this cell spans two columns of
                // the fieldset table.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2.ColumnSpan = new IntValueWrapper(2);
                // The child list is created here, after the parent and span settings and before
                // the value span is added into it.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the issued-to value span into its field before the next line adds it,
                // following the same build-then-add order as cell 1.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow2Row4Cell1FieldSetTableRow2Cell2CertificateInformationIssuedToValueElement();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2SpnCertificateInformationIssuedToValue);
                // ColumnSpan is assigned again after the child span is attached; both assignments
                // use 2, so the cell still spans two columns.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2.ColumnSpan = new IntValueWrapper(2);
            }
        }
    }
}
