/*
 * Lazily builds part of a view-element tree for a digital signature detail form. It covers a value
 * span bound to the model's CertificateInformationIssuedTo node and a table row holding a label
 * cell with a fixed "Issuer:" span beside a two-column value cell. Each Initialize method creates
 * its element only while its backing field is null, and sets Controller, Id and ParentElement on
 * it. It then calls the initializers for its children and adds the child fields to its Cells or
 * ChildElements collection. A parent's field must be assigned before a child initializer runs,
 * because the child reads that field as its ParentElement when it is created.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Services.Contracts;

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    public abstract partial class DigitalSignatureDetailSupportControllerGenerated : FenlalioReceiverSupportControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        
        /// <summary>
        /// Builds the span that shows the certificate's issued-to value, copies the model node into
        /// its Text, emits format values as a data attribute and stamps the model node with this
        /// span's identity.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow2Row4Cell1FieldSetTableRow2Cell2CertificateInformationIssuedToValueElement()
        {
            // The null check makes repeat calls do nothing, so the span and its Text are built
            // only once per controller instance, from the model as it is on the first call.
            if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2SpnCertificateInformationIssuedToValue == null))
            {
                // ParentElement is read from the enclosing cell's field at this moment, so that
                // cell must be created first or the span gets a null parent; ValueNode is a lambda
                // and reads the model lazily, unlike Text below.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2SpnCertificateInformationIssuedToValue = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow2_tdRow4" +
                        "Cell1FieldSetTableRow2Cell2_spnCertificateInformationIssuedToValue",
                    ValueNode = () => base.Model.CertificateInformationIssuedTo,
                    ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2,
                };
                // When the model node reports HasValue, Text becomes that node itself; otherwise
                // Text is null, and the format check below fails because the is-test is false for
                // null.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2SpnCertificateInformationIssuedToValue.Text = (base.Model.CertificateInformationIssuedTo.HasValue == true) ? base.Model.CertificateInformationIssuedTo : null;
                // Only format-style text gets the extra attribute, so client script can find the
                // substituted values without parsing the rendered sentence.
                if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2SpnCertificateInformationIssuedToValue.Text is StringFormatValueWrapper))
                {
                    // Each format value becomes an object with an empty innerId and a sentence;
                    // for values "A" and one without a value, the list is
                    // [{innerId:"",sentence:"A"},{innerId:"",sentence:""}].
                    List<Object> sentenceValuesList = new List<Object>();
                    StringFormatValueWrapper stringFormatValueWrapper = ((StringFormatValueWrapper)(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2SpnCertificateInformationIssuedToValue.Text));
                    // A value lacking HasValue contributes an empty sentence rather than being
                    // skipped, so list positions stay aligned with the wrapper's Values order.
                    foreach (IValueWrapper<String> value in stringFormatValueWrapper.Values)
                    {
                        sentenceValuesList.Add(new
                        {
                            innerId = String.Empty,
                            sentence = (value.HasValue == true) ? value.Value : String.Empty,
                        });
                    }
                    // The list is serialized through the helper meant for HTML attributes, and any
                    // earlier value under this attribute key is replaced.
                    this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2SpnCertificateInformationIssuedToValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValuesList);
                }
                // Only a present and enabled model node is linked to the view; a disabled node
                // keeps whatever NodeId it already had.
                if (((base.Model.CertificateInformationIssuedTo != null) 
                            && base.Model.CertificateInformationIssuedTo.IsEnabled))
                {
                    MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CertificateInformationIssuedTo);
                    // The identifier's Name is the same string as the span's Id, which is what
                    // ties this model node to this rendered element.
                    mVCViewElementNodeIdentifier.Name = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow2_tdRow4" +
                        "Cell1FieldSetTableRow2Cell2_spnCertificateInformationIssuedToValue";
                    // Assigning NodeId mutates the shared model object, so anything else reading
                    // this node afterwards sees the link.
                    base.Model.CertificateInformationIssuedTo.NodeId = mVCViewElementNodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Builds the third row of the field-set table and its two cells, label first and value
        /// second.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow3Element()
        {
            if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3 == null))
            {
                // The row field is assigned before the cell initializers run, because each cell
                // reads it as its ParentElement.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow3",
                    ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTable,
                };
                // The Cells collection is created before any Add, and the order of the Add calls
                // sets the column order of the rendered row.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3.Cells = new MVCViewTableCellCollection();
                // The initializer runs before the Add because the Add reads the field it fills; if
                // the cell already existed, the initializer returns early and the existing cell is
                // added.
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow3Row4Cell1FieldSetTableRow3Cell1Element();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3.Cells.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1);
                // The second cell is initialized and added only after the first, keeping the value
                // cell to the right of the label.
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow3Row4Cell1FieldSetTableRow3Cell2Element();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3.Cells.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2);
            }
        }
        
        /// <summary>
        /// Builds the label cell of row three, styled with the InfoLabel and Bold classes, holding
        /// the issuer caption span.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow3Row4Cell1FieldSetTableRow3Cell1Element()
        {
            if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1 == null))
            {
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow3_tdRo" +
                        "w4Cell1FieldSetTableRow3Cell1",
                    CssClass = "InfoLabel Bold",
                    ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3,
                };
                // ChildElements is created before the caption span is built so that the Add below
                // has a collection to target.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The caption span takes this cell as its parent, which is why the cell field is
                // assigned before this call.
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow3Row4Cell1FieldSetTableRow3Cell1CertificateInfomationIssuerElement();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1SpnCertificateInfomationIssuer);
            }
        }
        
        /// <summary>
        /// Builds the caption span whose text is the fixed literal "Issuer:" and which has no
        /// ValueNode, so its text does not follow the model.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow3Row4Cell1FieldSetTableRow3Cell1CertificateInfomationIssuerElement()
        {
            if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1SpnCertificateInfomationIssuer == null))
            {
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1SpnCertificateInfomationIssuer = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow3_tdRo" +
                        "w4Cell1FieldSetTableRow3Cell1_spnCertificateInfomationIssuer",
                    ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1,
                };
                // Text is set once at creation; since the literal is not model data, repeated
                // calls never refresh it.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1SpnCertificateInfomationIssuer.Text = new StringValueWrapper("Issuer:");
                // This format check and the attribute code mirror the value span's logic, so the
                // caption would gain a data-sentencevalues attribute only if its Text were a
                // format wrapper.
                if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1SpnCertificateInfomationIssuer.Text is StringFormatValueWrapper))
                {
                    List<Object> sentenceValuesList = new List<Object>();
                    StringFormatValueWrapper stringFormatValueWrapper = ((StringFormatValueWrapper)(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1SpnCertificateInfomationIssuer.Text));
                    // As in the value span, a value without HasValue yields an empty sentence and
                    // keeps its position in the list.
                    foreach (IValueWrapper<String> value in stringFormatValueWrapper.Values)
                    {
                        sentenceValuesList.Add(new
                        {
                            innerId = String.Empty,
                            sentence = (value.HasValue == true) ? value.Value : String.Empty,
                        });
                    }
                    // The serialized list is stored on this span's own Attributes, separate from
                    // the value span's attribute.
                    this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1SpnCertificateInfomationIssuer.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValuesList);
                }
            }
        }
        
        /// <summary>
        /// Builds the value cell of row three with the InfoField class and a column span of two,
        /// holding the issuer value span.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow3Row4Cell1FieldSetTableRow3Cell2Element()
        {
            if ((this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2 == null))
            {
                // The column span is given as an IntValueWrapper of 2, the same wrapped-value form
                // the elements use for their Text.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow3_tdRo" +
                        "w4Cell1FieldSetTableRow3Cell2",
                    CssClass = "InfoField",
                    ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3,
                    ColumnSpan = new IntValueWrapper(2),
                };
                // The child collection must exist before the value span is added to it.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The value span reads this cell as its parent, so the cell field is assigned
                // first; the Add that follows reads the span field this call fills.
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow3Row4Cell1FieldSetTableRow3Cell2CertificateInformationIssuerValueElement();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2SpnCertificateInformationIssuerValue);
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2.ColumnSpan = new IntValueWrapper(2);
            }
        }
    }
}
