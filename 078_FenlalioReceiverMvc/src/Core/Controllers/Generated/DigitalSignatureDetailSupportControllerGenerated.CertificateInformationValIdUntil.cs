/*
 * Builds, on first use, part of a view element tree for a certificate detail display: the span
 * that shows the model's CertificateInformationValIdFrom value, and a table row holding a bold
 * "ValId until:" label cell and a value cell that spans two columns. Each method creates its
 * element only while the backing field for it is still null, so calling a method again does
 * nothing and keeps the existing instance. A parent's method assigns the parent field first, then
 * calls each child's method and adds the resulting field to the parent's collection, which builds
 * the tree from the top down. Every element gets its parent through ParentElement at construction,
 * so the parent field has to be set before a child's method runs. All compiler warnings stay off
 * from here until the matching restore at the end of the file.
 */
#pragma warning disable
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Web;
using Fenlalio.Receiver.Mvc.Core.Controllers;
using Fenlalio.Receiver.Entities;
using Fenlalio.Receiver.Mvc.Core.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    #region Class DigitalSignatureDetailSupportControllerGenerated

    /// <summary>
    /// Controller base for View DigitalSignatureDetail_Support
    /// </summary>
    public abstract partial class DigitalSignatureDetailSupportControllerGenerated : FenlalioReceiverSupportControllerBase<Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        #region Initialize methods

        /// <summary>Initialize the View DigitalSignatureDetail_Support</summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow4Row4Cell1FieldSetTableRow4Cell2CertificateInformationValIdFromValueElement()
        {
            // The null guard makes creation one-time: the span, its Text, its attribute and the
            // model's NodeId are set only on the first call.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2SpnCertificateInformationValIdFromValue == null)
            {
                // ParentElement reads the row 4 cell 2 field at this moment, so that cell must
                // already exist. Otherwise the span is created with a null parent. ValueNode is a
                // lambda, so it reads Model.CertificateInformationValIdFrom each time it is
                // invoked rather than capturing the current value.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2SpnCertificateInformationValIdFromValue = new MVCViewSpan
                {
                    Controller = this,
                    Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow4_tdRow4Cell1FieldSetTableRow4Cell2_spnCertificateInformationValIdFromValue",
                    ValueNode = () => Model.CertificateInformationValIdFrom,
                    ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2,
                };
                // Text gets the model's value wrapper object itself when HasValue is true, and
                // null when it is false. This dereferences the wrapper before the null check
                // further down.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2SpnCertificateInformationValIdFromValue.Text = Model.CertificateInformationValIdFrom.HasValue ? Model.CertificateInformationValIdFrom : null;

                // A format wrapper needs its parts passed to the page separately, so this block
                // runs only when Text holds a StringFormatValueWrapper. A null Text or a plain
                // wrapper skips it.
                if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2SpnCertificateInformationValIdFromValue.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value, in the order the wrapper enumerates
                    // them.
                    var sentenceValues = new List<object>();
                    // The as-cast cannot yield null here, because the is-check above already
                    // confirmed the type.
                    var formatWrapper = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2SpnCertificateInformationValIdFromValue.Text as StringFormatValueWrapper;
                    // The foreach variable's declared type makes each element cast to
                    // IValueWrapper<string>. An element of any other type throws
                    // InvalidCastException at this point.
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        // An absent value becomes an empty string, not null, and Name is always
                        // empty. For example, values "A" and an empty wrapper give two entries:
                        // Name "" with Value "A", and Name "" with Value "".
                        sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper into the data-sentencevalues attribute.
                    // An empty Values collection still writes an empty list.
                    _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2SpnCertificateInformationValIdFromValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // ReferenceEquals tests for a real null reference and ignores any overloaded
                // equality on the wrapper type. A disabled wrapper gets no NodeId.
                if (!object.ReferenceEquals(Model.CertificateInformationValIdFrom, null) && Model.CertificateInformationValIdFrom.IsEnabled)
                {
                    // The identifier wraps the model node and is then named with the span's own Id
                    // string, which links this model value to this element.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CertificateInformationValIdFrom);
                    // The name matches the span's Id character for character, so a change to one
                    // has to be copied to the other.
                    nodeIdentifier.Name = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow4_tdRow4Cell1FieldSetTableRow4Cell2_spnCertificateInformationValIdFromValue";
                    // Assigned last, only after the element exists and the wrapper is known to be
                    // non-null and enabled.
                    Model.CertificateInformationValIdFrom.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>Initialize the View DigitalSignatureDetail_Support</summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow5Element()
        {
            // A second call finds the row already built and returns without re-adding cells.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5 == null)
            {
                // The row's parent is the field set table field, which must already be assigned
                // when this runs.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow5",
                    ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTable,
                };
                // The Cells collection has to exist before the Add calls below, and it is created
                // only with the row, so cells are never added twice.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5.Cells = new MVCViewTableCellCollection();

                // Initialize View Element for frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow5_tdRow4Cell1FieldSetTableRow5Cell1
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow5Row4Cell1FieldSetTableRow5Cell1Element();
                // The row field is already set, so cell 1's constructor sees a non-null parent.
                // Cell 1 is added before cell 2, and this sets the column order: label first,
                // value second.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell1);

                // Initialize View Element for frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow5_tdRow4Cell1FieldSetTableRow5Cell2
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow5Row4Cell1FieldSetTableRow5Cell2Element();
                // Cell 2 is built and appended after the label cell, so it renders as the second
                // cell of the row.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2);
            }
        }

        /// <summary>Initialize the View DigitalSignatureDetail_Support</summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow5Row4Cell1FieldSetTableRow5Cell1Element()
        {
            // Guard for the label cell. A cell that already exists is neither rebuilt nor
            // re-parented.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell1 == null)
            {
                // Carries the CSS classes InfoLabel and Bold. Its parent is row 5, which is why
                // row 5's method assigns its field before calling this one.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow5_tdRow4Cell1FieldSetTableRow5Cell1",
                    CssClass = "InfoLabel Bold",
                    ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5,
                };
                // The child collection is created before the label span's method runs, so the Add
                // below has a target.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initialize View Element for frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow5_tdRow4Cell1FieldSetTableRow5Cell1_spnCertificateInformationValIdUntil
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow5Row4Cell1FieldSetTableRow5Cell1CertificateInformationValIdUntilElement();
                // Attaches the label span created just above. If that method found its field
                // already set, the existing instance is what gets added.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell1.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell1SpnCertificateInformationValIdUntil);
            }
        }

        /// <summary>Initialize the View DigitalSignatureDetail_Support</summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow5Row4Cell1FieldSetTableRow5Cell1CertificateInformationValIdUntilElement()
        {
            // The label has no ValueNode and no NodeId, so nothing in the model updates it after
            // creation.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell1SpnCertificateInformationValIdUntil == null)
            {
                // Fixed label text, held in a StringValueWrapper and not read from the model.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell1SpnCertificateInformationValIdUntil = new MVCViewSpan
                {
                    Controller = this,
                    Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow5_tdRow4Cell1FieldSetTableRow5Cell1_spnCertificateInformationValIdUntil",
                    ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell1,
                    Text = new StringValueWrapper( "ValId until:"),
                };
            }
        }

        /// <summary>Initialize the View DigitalSignatureDetail_Support</summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow5Row4Cell1FieldSetTableRow5Cell2Element()
        {
            // Guard for the value cell, so its child span and its column span are set up only
            // once.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2 == null)
            {
                // Uses the InfoField class with a ColumnSpan of 2, parented to row 5 like the
                // label cell.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow5_tdRow4Cell1FieldSetTableRow5Cell2",
                    CssClass = "InfoField",
                    ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5,
                    ColumnSpan = new IntValueWrapper(2),
                };
                // Created empty here and filled by the value span's method in the next step.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initialize View Element for frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow5_tdRow4Cell1FieldSetTableRow5Cell2_spnCertificateInformationValIdUntilValue
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow5Row4Cell1FieldSetTableRow5Cell2CertificateInformationValIdUntilValueElement();
                // The span for the ValIdUntil value is built by its own method and becomes this
                // cell's only child.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue);
                // After the child is attached, ColumnSpan is assigned a new IntValueWrapper of 2,
                // so the cell ends with a two-column span.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2.ColumnSpan = new IntValueWrapper(2);
            }
        }
                
        #endregion
    }

    #endregion
}
#pragma warning restore
