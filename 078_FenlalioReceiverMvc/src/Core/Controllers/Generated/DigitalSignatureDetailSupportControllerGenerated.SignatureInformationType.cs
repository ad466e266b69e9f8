/*
 * Builds two rows of a table nested inside a field set on the digital signature detail form, as a
 * tree of view elements owned by this controller. Each initializer runs only while its backing
 * field is null: it creates the element, points it at this controller and at its parent field,
 * stores it, then calls the initializers of its children and adds each child field to its own
 * collection. The first row holds a label cell with the fixed text "Signature Type:" and a value
 * cell whose span is bound to Model.SignatureInformationType. The parent fields must already hold
 * elements when a child initializer runs, because each child copies its parent field into
 * ParentElement at that moment.
 */
using System;
using System.Web.UI;
using System.Net.Http;
using System.Web.Mvc;
using System.Web.Routing;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Receiver.Entities;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;


namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    public abstract partial class DigitalSignatureDetailSupportControllerGenerated : Fenlalio.Receiver.Mvc.FenlalioReceiverSupportControllerBase<Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {     
        #region Element initialization methods
        /// <summary>
        /// Initialize method for _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1 element
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow1Element()
        {
            // The null guard makes a repeat call do nothing, so the two cells are not built again
            // and are not added a second time to the Cells collection.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1 == null)
            {
                var elem = new MVCViewTableRow();
                elem.Controller = this;
                // The Id joins the ids of every enclosing element with underscores and ends with
                // this row's own id, so each element built here gets a distinct Id.
                elem.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow1";
                // This reads the field-set table field as it stands now; if that table has not
                // been initialized yet, the row gets a null ParentElement.
                elem.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTable;
                // The row is stored in its field before any cell initializer runs, because the
                // cell initializers read this field to set their own ParentElement.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1 = elem;
                // The collection has to exist before the Add calls below, which would throw a
                // NullReferenceException on a null collection.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1.Cells = new MVCViewTableCellCollection();
                // Each child initializer is called just before its Add, because Add reads the
                // field that the initializer fills in.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow1Row3Cell1FieldSetTableRow1Cell1Element();
                // If the cell field was already set by an earlier call, the initializer skips it
                // and this line adds that existing instance without changing its ParentElement.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1);
                // Cells are added in call order, so the label cell comes first in the row and the
                // value cell second.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow1Row3Cell1FieldSetTableRow1Cell2Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2);
            }
        }
        /// <summary>
        /// Initialize method for _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1 element
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow1Row3Cell1FieldSetTableRow1Cell1Element()
        {
            // Same lazy pattern as the row: the label cell is created once, and later calls leave
            // the existing cell and its children untouched.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1 == null)
            {
                var elem = new MVCViewTableCell();
                elem.Controller = this;
                elem.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow1_tdRow3Cell1FieldSetTableRow1Cell1";
                // Two CSS classes separated by a space; the value cell in the same row uses
                // InfoField.
                elem.CssClass = "InfoLabel Bold";
                // The parent is the row field, which the row initializer has already assigned
                // before it calls this method.
                elem.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1 = elem;
                // ChildElements is created before the span is added below, because Add on a null
                // collection would throw.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span initializer fills its field, and the next line then adds that span as
                // the only child of this cell.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow1Row3Cell1FieldSetTableRow1Cell1SignatureInformationTypeElement();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1SpnSignatureInformationType);
            }
        }
        /// <summary>
        /// Initialize method for _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1SpnSignatureInformationType element
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow1Row3Cell1FieldSetTableRow1Cell1SignatureInformationTypeElement()
        {
            // The label span is built once; a repeat call keeps its text and attributes as they
            // are.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1SpnSignatureInformationType == null)
            {
                var elem = new MVCViewSpan();
                elem.Controller = this;
                elem.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow1_tdRow3Cell1FieldSetTableRow1Cell1_spnSignatureInformationType";
                // The parent is the label cell, which is already stored in its field when the cell
                // initializer calls this method.
                elem.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1SpnSignatureInformationType = elem;
                // The label is a fixed literal wrapped in StringValueWrapper, not read from the
                // model.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1SpnSignatureInformationType.Text = new StringValueWrapper("Signature Type:");
                // The sentence-values attribute below is written only when Text is a
                // StringFormatValueWrapper; for any other wrapper type the span keeps no
                // data-sentencevalues attribute.
                if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1SpnSignatureInformationType.Text is StringFormatValueWrapper)
                {
                    var valueForSentence = new List<dynamic>();
                    var expressionWrapper = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1SpnSignatureInformationType.Text as StringFormatValueWrapper; 
                    // Each wrapper value becomes an entry whose name is always empty; a value that
                    // has no value becomes an empty string. For example, values ("RSA", none) give
                    // [{name:"", value:"RSA"}, {name:"", value:""}].
                    foreach(var val in expressionWrapper.Values) valueForSentence.Add(new { name = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    // The list is serialized by JsonHelper into a form meant for an HTML attribute
                    // and stored under data-sentencevalues, replacing any earlier value under that
                    // key.
                    _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1SpnSignatureInformationType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueForSentence); 
                }
            }
        }
        /// <summary>
        /// Initialize method for _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2 element
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow1Row3Cell1FieldSetTableRow1Cell2Element()
        {
            // The value cell follows the same create-once pattern as the label cell in the same
            // row.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2 == null)
            {
                var elem = new MVCViewTableCell();
                elem.Controller = this;
                elem.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow1_tdRow3Cell1FieldSetTableRow1Cell2";
                // The InfoField class sets this cell apart from the InfoLabel Bold label cell next
                // to it.
                elem.CssClass = "InfoField";
                // The parent is row 1, which is already stored in its field because the row
                // initializer assigns it before calling this method.
                elem.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2 = elem;
                // The collection is created before the value span is added below.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span initializer runs first so that its field is set by the time the next
                // line adds it.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow1Row3Cell1FieldSetTableRow1Cell2SignatureInformationTypeValueElement();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue);
            }
        }
        /// <summary>
        /// Initialize method for _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue element
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow1Row3Cell1FieldSetTableRow1Cell2SignatureInformationTypeValueElement()
        {
            // The value span is created only once, so the binding and node id set below are
            // applied on the first call only.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue == null)
            {
                var elem = new MVCViewSpan();
                elem.Controller = this;
                elem.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow1_tdRow3Cell1FieldSetTableRow1Cell2_spnSignatureInformationTypeValue";
                // ValueNode is a lambda, so Model.SignatureInformationType is read each time it is
                // invoked, not captured when this method runs.
                elem.ValueNode = () => Model.SignatureInformationType;
                elem.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue = elem;
                // When the model node reports no value, Text is set to null. Otherwise the node
                // itself is assigned to Text, so the span shows whatever that assignment yields
                // for the node.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue.Text = (!Model.SignatureInformationType.HasValue) ? null : Model.SignatureInformationType;
                // The attribute block runs only if the assignment above left a
                // StringFormatValueWrapper in Text.
                if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue.Text is StringFormatValueWrapper)
                {
                    var valueForSentence = new List<dynamic>();
                    var expressionWrapper = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue.Text as StringFormatValueWrapper; 
                    // As with the label, every entry gets an empty name, and values without a
                    // value are written as empty strings.
                    foreach(var val in expressionWrapper.Values) valueForSentence.Add(new { name = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    // The serialized list goes into the span's data-sentencevalues attribute.
                    _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueForSentence); 
                }
                // The node id is attached only when the model node exists and IsEnabled is true; a
                // disabled node keeps whatever NodeId it already had.
                if (Model.SignatureInformationType != null
                     && Model.SignatureInformationType.IsEnabled
            ) {
        	// The identifier is built around the model node itself, linking that node to this
        	// span.
        	var nodeId = new MVCViewElementNodeIdentifier(Model.SignatureInformationType);
        	// The name is exactly the span's Id, so the model node and the rendered span can be
        	// matched by the same string.
        	nodeId.Name = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow1_tdRow3Cell1FieldSetTableRow1Cell2_spnSignatureInformationTypeValue";
        	// This line writes to the model object, not to the view element, so the node carries
        	// its link to this span past this initializer.
        	Model.SignatureInformationType.NodeId = nodeId;
                }
            }
        }
        /// <summary>
        /// Initialize method for _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2 element
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow2Element()
        {
            // Row 2 is created once under the same field-set table as row 1, following the same
            // pattern.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2 == null)
            {
                var elem = new MVCViewTableRow();
                elem.Controller = this;
                // This Id differs from row 1's only in its final part,
                // trRow3Cell1FieldSetTableRow2.
                elem.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsRow3Cell1FieldSet_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow2";
                // Both rows read the same field-set table field, so that table must be initialized
                // before either row.
                elem.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTable;
                // The row is stored before its cell initializers run, because they read this field
                // to set their ParentElement.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2 = elem;
                // The Cells collection is created before the two Add calls below.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2.Cells = new MVCViewTableCellCollection();
                // Each cell initializer is called before the Add that reads its field, so each Add
                // gets the cell that was just built.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow2Row3Cell1FieldSetTableRow2Cell1Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1);
                // The cell order in row 2 follows these calls: the Cell1 initializer and its Add
                // run first, then Cell2.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Row3Cell1FieldSetRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow2Row3Cell1FieldSetTableRow2Cell2Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2);
            }
        }
        #endregion
    }
}
