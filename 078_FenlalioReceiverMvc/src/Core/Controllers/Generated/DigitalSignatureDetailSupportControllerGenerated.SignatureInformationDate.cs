/*
 * Lazily builds one branch of a view-element tree for the digital signature detail form: the label
 * and value cells of the signature-date row, then the third row of the same field-set table and
 * its first cell. Each Initialize method creates its element only while the backing field is null.
 * It sets the owning controller, a path-like Id and the parent link, then runs the child
 * initializers and adds what they stored to its own collection. The value span takes its text from
 * the model's SignatureInformationDate and stamps that property with a node identifier that
 * carries the span's Id.
 */
namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    


    /// <summary>
    /// Support controller for handling DigitalSignatureDetail page generated code.
    /// </summary>
    public abstract partial class DigitalSignatureDetailSupportControllerGenerated : Fenlalio.Receiver.Mvc.FenlalioReceiverSupportControllerBase<Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        /// <summary>
        /// Builds the label cell of row 2 and its span. The result is stored in the field rather
        /// than returned, so callers read the field afterwards.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow2Row3Cell1FieldSetTableRow2Cell1Element()
        {
            // A field that is already set makes the call do nothing, so repeated calls keep the
            // first instance and never rebuild or re-add its children.
            if(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1 == null)
            {
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1 = new MVCViewTableCell(null);
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1.Controller = this;
                // The Id lists every ancestor's id from the form down to this cell, joined by
                // underscores. The child span's Id is this string plus
                // "_spnSignatureInformationDate", so ids stay unique per path.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow2_tdRow3Cell1FieldSetTableRow2Cell1";
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1.CssClass = "InfoLabel Bold";
                // The row field is read at this moment, so the row 2 element must be created
                // before this method runs for the parent link to point at it.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2;
                // A fresh collection is created on each build, so the cell holds only the children
                // added just below.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                //Initialize child elements
                InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow2Row3Cell1FieldSetTableRow2Cell1SignatureInformationDateElement();

                // The child initializer must run before this Add because it fills the span field
                // read here. If that field was already set, the child call does nothing and the
                // existing span is added as it is.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1SpnSignatureInformationDate);
            }
        }

        /// <summary>
        /// Builds the static label span for the signature date; its text is a fixed string, not
        /// model data.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow2Row3Cell1FieldSetTableRow2Cell1SignatureInformationDateElement()
        {
            if(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1SpnSignatureInformationDate == null)
            {
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1SpnSignatureInformationDate = new MVCViewSpan(null);
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1SpnSignatureInformationDate.Controller = this;
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1SpnSignatureInformationDate.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow2_tdRow3Cell1FieldSetTableRow2Cell1_spnSignatureInformationDate";
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1SpnSignatureInformationDate.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1;

                //Initialize properties
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1SpnSignatureInformationDate.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Signature Date (UTC):");
                // This branch is the same one the value span uses. It only runs when the assigned
                // Text is a StringFormatValueWrapper, and otherwise the span gets no
                // data-sentencevalues attribute.
                if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1SpnSignatureInformationDate.Text is StringFormatValueWrapper)
                {
                    // Typed as a list of object because each entry is an anonymous object, and the
                    // serializer below is called with List<object>.
                    var tempSentenceValuesAttribute_frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow2_tdRow3Cell1FieldSetTableRow2Cell1_spnSignatureInformationDateValues = new List<object>();
                    var tempStringFormatTextValue = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1SpnSignatureInformationDate.Text as StringFormatValueWrapper;
                    
                    // Each value in the wrapper becomes one entry, in the same order, so the
                    // client side can match entries to format positions by index.
                    foreach (var tempStringFormatValue in tempStringFormatTextValue.Values)
                    {
                        // Missing values are turned into empty strings and TipText is always
                        // empty. For example, values ["a", no value] become [{TipText:"",
                        // Text:"a"}, {TipText:"", Text:""}].
                        tempSentenceValuesAttribute_frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow2_tdRow3Cell1FieldSetTableRow2Cell1_spnSignatureInformationDateValues.Add(new { TipText = string.Empty, Text = tempStringFormatValue.HasValue ? tempStringFormatValue.Value : string.Empty });
                    }
                    // The list is stored as a serialized attribute on the span. An empty Values
                    // sequence still writes an attribute, holding an empty list.
                    _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1SpnSignatureInformationDate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(tempSentenceValuesAttribute_frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow2_tdRow3Cell1FieldSetTableRow2Cell1_spnSignatureInformationDateValues);
                }
            }
        }

        /// <summary>
        /// Builds the value cell of row 2, next to the label cell. It uses the same pattern but
        /// with the "InfoField" class and a span bound to model data.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow2Row3Cell1FieldSetTableRow2Cell2Element()
        {
            if(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2 == null)
            {
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2 = new MVCViewTableCell(null);
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2.Controller = this;
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow2_tdRow3Cell1FieldSetTableRow2Cell2";
                // The class differs from the label cell's "InfoLabel Bold", which separates field
                // values from labels in styling.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2.CssClass = "InfoField";
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2;
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                //Initialize child elements
                InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow2Row3Cell1FieldSetTableRow2Cell2SignatureInformationDateValueElement();

                // The value span field is filled by the initializer just above, which must run
                // first.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue);
            }
        }

        /// <summary>
        /// Builds the span that shows the signature date from the model. It also ties the model
        /// property back to this span by name.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow2Row3Cell1FieldSetTableRow2Cell2SignatureInformationDateValueElement()
        {
            if(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue == null)
            {
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue = new MVCViewSpan(null);
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue.Controller = this;
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow2_tdRow3Cell1FieldSetTableRow2Cell2_spnSignatureInformationDateValue";
                // ValueNode is a delegate, so it reads base.Model each time it is invoked. Text
                // below is taken once, during initialization.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue.ValueNode = () => base.Model.SignatureInformationDate;
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2;

                //Initialize properties
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue.Text = (base.Model.SignatureInformationDate.HasValue) ? base.Model.SignatureInformationDate : null;
                // This branch runs only when the model property itself is a
                // StringFormatValueWrapper; the serialization steps match the label span's.
                if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue.Text is StringFormatValueWrapper)
                {
                    var tempSentenceValuesAttribute_frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow2_tdRow3Cell1FieldSetTableRow2Cell2_spnSignatureInformationDateValueValues = new List<object>();
                    var tempStringFormatTextValue = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue.Text as StringFormatValueWrapper;
                    
                    foreach (var tempStringFormatValue in tempStringFormatTextValue.Values)
                    {
                        // Values without content become empty strings. For example, a single value
                        // with HasValue false gives [{TipText:"", Text:""}].
                        tempSentenceValuesAttribute_frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow2_tdRow3Cell1FieldSetTableRow2Cell2_spnSignatureInformationDateValueValues.Add(new { TipText = string.Empty, Text = tempStringFormatValue.HasValue ? tempStringFormatValue.Value : string.Empty });
                    }
                    _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(tempSentenceValuesAttribute_frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow2_tdRow3Cell1FieldSetTableRow2Cell2_spnSignatureInformationDateValueValues);
                }
                // The null test comes first so that IsEnabled is never read on a null property. A
                // disabled property gets no node identifier from this method.
                if(!(base.Model.SignatureInformationDate == null) && base.Model.SignatureInformationDate.IsEnabled)
                {
                    // The identifier wraps the model property itself, and its Name below is the
                    // exact Id string of this span. The two strings have to stay identical for the
                    // model node and the rendered span to match.
                    var tempNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.SignatureInformationDate);
                    tempNodeIdentifier.Name = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow2_tdRow3Cell1FieldSetTableRow2Cell2_spnSignatureInformationDateValue";
                    // Stores the identifier on the model property, so this initializer writes to
                    // the model as well as to the view tree.
                    base.Model.SignatureInformationDate.NodeId = tempNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Builds row 3 of the field-set table with two cells. The order of the Add calls sets the
        /// cell order: Cell1 first, then Cell2.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow3Element()
        {
            if(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3 == null)
            {
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3 = new MVCViewTableRow(null);
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3.Controller = this;
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow3";
                // Parent is the field-set table field, read now, so the table must be built before
                // this row.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTable;

                //Initialize child elements
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3.Cells = new MVCViewTableCellCollection();
                // Each cell initializer fills its field and the next line adds it. Swapping an Add
                // ahead of its initializer would add whatever that field held at that moment
                // instead of the new cell.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow3Row3Cell1FieldSetTableRow3Cell1Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1);
                // Second cell of the row, built the same way after the first, so it lands at index
                // 1.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow3Row3Cell1FieldSetTableRow3Cell2Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2);
            }
        }

        /// <summary>
        /// Builds the label cell of row 3, which holds the document hash label span. Its shape
        /// mirrors the row 2 label cell.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow3Row3Cell1FieldSetTableRow3Cell1Element()
        {
            if(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1 == null)
            {
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1 = new MVCViewTableCell(null);
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1.Controller = this;
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow3_tdRow3Cell1FieldSetTableRow3Cell1";
                // Uses the same label styling as the signature-date label cell in row 2.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1.CssClass = "InfoLabel Bold";
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3;
                // A new collection on each build, so only the hash span added below is a child.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                //Initialize child elements
                InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow3Row3Cell1FieldSetTableRow3Cell1SignatureInformationDocumentHashElement();

                // Adds the hash span that the initializer above stored in its field; that call has
                // to come first.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1SpnSignatureInformationDocumentHash);
            }
        }
        
    }
}
