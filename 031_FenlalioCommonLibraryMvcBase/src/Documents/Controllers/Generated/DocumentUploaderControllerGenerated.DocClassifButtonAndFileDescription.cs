/*
 * Lazily builds part of the view element tree for the document uploader page: a lookup button that
 * opens a document classification picker in a modal dialog, per-row description spans for the
 * classification list, and upload table rows whose cells hold a "Description:" label and a
 * description text box. Each field-backed initializer creates its element only while its field is
 * null, so repeated calls are no-ops. Each one sets Controller, Id and ParentElement. Because
 * ParentElement is read from an already assigned field, a parent's initializer has to run before
 * its children's, or the child's parent is null. Row and cell initializers assign their own field
 * first, then call their children's initializers and append the child fields to Cells or
 * ChildElements in display order. Elements bound to model nodes write a node identifier back onto
 * the node when it is enabled.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated {
    /// <summary>
    /// Base controller for DocumentUploaderController. This file is generated. 
    /// </summary>
    public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<DocumentUploaderModel>
    {
        #region Element Initializers

        /// <summary>
        /// Creates the classification lookup button once. Its parent is read from
        /// _lkpDocClassifLookup, so that field must already be set for the button to be attached to
        /// the lookup.
        /// </summary>
        public virtual void InitializeDocClassifLookupButtonElement()
        {
            if (_btnDocClassifLookupButton == null)
            {
                _btnDocClassifLookupButton = new MVCViewButton(null) { Controller = this, Id = "btnDocClassifLookupButton", ParentElement = _lkpDocClassifLookup };
                // When the text is a format wrapper, each format value becomes an entry with an
                // empty name, and unset values become empty strings. For example, values "A" and
                // an unset one give [{name:"",value:"A"},{name:"",value:""}], which is serialized
                // into the data-sentencevalues attribute.
                if (_btnDocClassifLookupButton.Text is StringFormatValueWrapper)
                {
                    var values = new List<dynamic>();
                    var stringFormatValueWrapper = _btnDocClassifLookupButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                        values.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    _btnDocClassifLookupButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Clicking opens SelectDocClassification/Index in the "DocClassifModal" dialog,
                // 450 high, with onlyActive=true and with EscClose and ModalClose switched off.
                // The callback URL points at this controller's RefreshDocClassifLookupModal action
                // and is built from Model.ModelKey.Value, so the model and its key must be
                // available when this runs.
                _btnDocClassifLookupButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() { ModalDialogId = "DocClassifModal", DialogHeight = 450, ScrollBar = false, EscClose = false, ModalClose = false, ShowTitle = true, IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = "SelectDocClassification", ActionName = "Index", Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "onlyActive", Value = new BooleanValueWrapper(true) }), CallBackUrl = (string)MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "DocumentUploader", "RefreshDocClassifLookupModal", false) });
                // Runs after the click trigger is attached. It passes the same
                // "SelectDocClassification.Index" controller and action pair that the trigger
                // opens.
                GetServiceActionConfiguration(new[] { "SelectDocClassification.Index" }, _btnDocClassifLookupButton);
            }
        }

        /// <summary>
        /// Unlike the field-backed initializers, this builds a new span on every call, one per row
        /// of the classification list, and returns it to the caller. The row index keeps the Id
        /// unique: row 3 gives "spnDocClassifSpan_3".
        /// </summary>
        public virtual MVCViewSpan InitializeDocClassifSpanElement(MVCViewElement parent, DocClassificationEntryModelValueNode item, int rowIdxDocClassifLookupAC)
        {
            // ValueNode is a lambda, so the Desc node is read from item when the span needs it.
            // Text is set to Desc only when both the item and Desc have a value; otherwise it is
            // null.
            var _spnDocClassifSpanTEMP = new MVCViewSpan(null) {
                Controller = this, Id = string.Format("spnDocClassifSpan_{0}",rowIdxDocClassifLookupAC), ValueNode = () => item.Value.Desc, ParentElement = parent,
                Text = (item.HasValue && item.Value.Desc.HasValue) ? item.Value.Desc : null
            };
            // Same format-value serialization as the lookup button.
            if (_spnDocClassifSpanTEMP.Text is StringFormatValueWrapper)
            {
                var values = new List<dynamic>();
                var stringFormatValueWrapper = _spnDocClassifSpanTEMP.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    values.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                _spnDocClassifSpanTEMP.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            // Links the model node back to this span under the same name as the span's Id. A
            // missing or disabled Desc node gets no identifier.
            if (item.HasValue && item.Value.Desc != null && item.Value.Desc.IsEnabled)
            {
                var _idTEMP = new MVCViewElementNodeIdentifier(item.Value.Desc) { Name = string.Format("spnDocClassifSpan_{0}",rowIdxDocClassifLookupAC) };
                item.Value.Desc.NodeId = _idTEMP;
            }

            return _spnDocClassifSpanTEMP;
        }

        /// <summary>
        /// Third cell of the classification row. It has no child elements.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUDCRowDCCell3Element()
        {
            if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell3 == null)
            {
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell3 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSU_trDCRow_tdDCCell3", ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRow };
            }
        }

        /// <summary>
        /// Builds the description row. The row field is assigned before the cell initializers run,
        /// so each cell picks up this row as its parent. Cells are appended in the order SUC4,
        /// SUC5, SUC6, which places the label, the text box and the empty cell from left to right.
        /// The parent table field must already be set.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR2Element()
        {
            if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2 == null)
            {
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSU_trSUR2", ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSU, Cells = new MVCViewTableCellCollection() };
                                InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR2SUC4Element();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2.Cells.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2TdSUC4);
                                InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR2SUC5Element();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2.Cells.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2TdSUC5);
                                InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR2SUC6Element();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2.Cells.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2TdSUC6);
            }
        }

        /// <summary>
        /// Label cell with CSS class "Label". The label is created before it is added, so the cell
        /// never receives a null child on its first build.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR2SUC4Element()
        {
            if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2TdSUC4 == null)
            {
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2TdSUC4 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSU_trSUR2_tdSUC4", CssClass = "Label", ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                                InitializeDescriptionGenElement();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2TdSUC4.ChildElements.Add(_lblDescriptionGen);
            }
        }

        /// <summary>
        /// A single StringValueWrapper holding "Description:" is shared by HelpText, Title and
        /// Text. The resource-like key string is passed to the label's constructor.
        /// </summary>
        public virtual void InitializeDescriptionGenElement()
        {
            if (_lblDescriptionGen == null)
            {
                var _lblDescriptionGenTextValueWrapper = new StringValueWrapper(@"Description:");
                _lblDescriptionGen = new MVCViewLabel("CommonLibrary.Documents.DocumentUploader.lblDescriptionGen") { Controller = this, Id = "lblDescriptionGen", ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2TdSUC4, HelpText = _lblDescriptionGenTextValueWrapper, Title = _lblDescriptionGenTextValueWrapper, Text = _lblDescriptionGenTextValueWrapper };
                // Same format-value serialization as the lookup button.
                if (_lblDescriptionGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<dynamic>();
                    var stringFormatValueWrapper = _lblDescriptionGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                        values.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    _lblDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR2SUC5Element()
        {
            if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2TdSUC5 == null)
            {
                // The cell field is set before InitializeFileDescriptionElement runs, because the
                // text box reads its parent from this field.
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2TdSUC5 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSU_trSUR2_tdSUC5", ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                                InitializeFileDescriptionElement();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2TdSUC5.ChildElements.Add(_txtFileDescription);
            }
        }

        /// <summary>
        /// Creates the description text box, limited to 300 characters.
        /// Model.SingleDocument.Value.Description is used twice: as a lazy ValueNode and as the
        /// Value read immediately, so Model.SingleDocument must hold a value by the time this runs.
        /// </summary>
        public virtual void InitializeFileDescriptionElement()
        {
            if (_txtFileDescription == null)
            {
                #pragma warning disable 1573
                // The empty wrapper is shared by HelpText and Title, so the text box shows no help
                // or title text.
                var _txtFileDescriptionTextValueWrapper = new StringValueWrapper(@"");
                _txtFileDescription = new MVCViewTextBox("CommonLibrary.Documents.DocumentUploader.txtFileDescription") { Controller = this, Id = "txtFileDescription", Name = "txtFileDescription", ValueNode = () => Model.SingleDocument.Value.Description, ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2TdSUC5, HelpText = _txtFileDescriptionTextValueWrapper, Title = _txtFileDescriptionTextValueWrapper, Value = Model.SingleDocument.Value.Description, MaxLength = 300 };
                MVCViewElementNodeIdentifier _idTEMP;
                // Registers the identifier "txtFileDescription", which matches the box's Id and
                // Name, on the Description node only when the document exists and the node is
                // non-null and enabled.
                if (Model.SingleDocument.HasValue && Model.SingleDocument.Value.Description != null && Model.SingleDocument.Value.Description.IsEnabled)
                {
                    _idTEMP = new MVCViewElementNodeIdentifier(Model.SingleDocument.Value.Description) { Name = "txtFileDescription" };
                    Model.SingleDocument.Value.Description.NodeId = _idTEMP;
                }

                #pragma warning restore 1573
            }
        }

        /// <summary>
        /// Last cell of the description row. It has no children.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR2SUC6Element()
        {
            if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2TdSUC6 == null)
            {
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2TdSUC6 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSU_trSUR2_tdSUC6", ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2 };
            }
        }

        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR3Element()
        {
            if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3 == null)
            {
                // Third upload row, built the same way as the description row: the row field is
                // assigned first, then cells SUC7, SUC8 and SUC9 are initialized and appended in
                // that order.
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSU_trSUR3", ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSU, Cells = new MVCViewTableCellCollection() };
                                InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR3SUC7Element();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3.Cells.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3TdSUC7);
                                InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR3SUC8Element();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3.Cells.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3TdSUC8);
                                InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR3SUC9Element();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3.Cells.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3TdSUC9);
            }
        }

        #endregion Element Initializers
    }
}
