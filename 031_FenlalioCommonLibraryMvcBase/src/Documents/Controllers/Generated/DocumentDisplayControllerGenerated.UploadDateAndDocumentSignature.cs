/*
 * Builds part of the view-element tree for a document display page: the upload-date box in row 7
 * of the document information table, and a "Document Signature" fieldset holding a nested table
 * whose first row says the document is not signed. Each Initialize method is lazy: it creates its
 * element only while its field is null, so repeated calls keep the first instance. A parent
 * initializer assigns its own field, creates an empty child collection, calls the child's
 * initializer and then adds the child field, so calls run top-down from fieldset to label. Every
 * child sets ParentElement from its parent's field at creation, which means the parent must
 * already exist when the child is built.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.Helpers;


    public abstract partial class DocumentDisplayControllerGenerated : AlneDexMVCControllerBase<DocumentDisplayModel>
    {
/// <summary>
/// Parent row for cell 3 below. It is only read in this file, so it must be assigned before
/// InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow7Cell3Element runs.
/// </summary>
protected MVCViewTableRow _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7;
protected MVCViewLabel _lblUploadDateLabel;
/// <summary>
/// Cell that _dtmbUploadDate names as its ParentElement. The date box is never added to this cell's
/// ChildElements here.
/// </summary>
protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell2;
protected MVCViewDateTimeBox _dtmbUploadDate;
protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell3;
protected MVCViewFieldSet _tdCTC1FdsDocumentSignatureFieldSet;
protected MVCViewTable _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTable;
protected MVCViewTableRow _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0;
protected MVCViewTableCell _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0TdCell1;
protected MVCViewDiv _divDocumentSignatureMax;
protected MVCViewTable _tblDST;
protected MVCViewTableRow _trDSTRNS;
protected MVCViewTableCell _tdDSTCNS;
protected MVCViewImage _imgImageIsSigned;
protected MVCViewLiteral _tdDSTCNSLitSpacer1;
protected MVCViewLabel _lblImageIsSignedText;
protected MVCViewTableRow _trDSTRES;
/// <summary>
/// Third row of _tblDST. It is assigned by InitializeDSTSGRElement and added after _trDSTRNS and
/// _trDSTRES.
/// </summary>
protected MVCViewTableRow _tblDSTTrSGR;


        /// <summary>
        /// Creates the upload-date box once and links it to its label and model node. Unlike the
        /// signature elements, it only sets ParentElement and adds itself to no child collection.
        /// Both the label field and cell 2 should therefore be set first, or AssociatedLabel and
        /// ParentElement stay null.
        /// </summary>
        public virtual void InitializeUploadDateElement()
        {
            if(_dtmbUploadDate == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so both read the
                // same value.
                StringValueWrapper commonLibraryDocumentsDocumentDisplayDtmbUploadDateDateTimeLabelStringWrapper = new StringValueWrapper("");
                // ValueNode is a lambda that re-reads Model.DocumentToDisplay each time it is
                // invoked. Value is read once, here at creation.
                _dtmbUploadDate = new MVCViewDateTimeBox("CommonLibrary.Documents.DocumentDisplay.dtmbUploadDate") { Controller = this, Id = "dtmbUploadDate", Name = "dtmbUploadDate", ValueNode = () => Model.DocumentToDisplay.Value.UploadedDateTime, ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell2, HelpText = commonLibraryDocumentsDocumentDisplayDtmbUploadDateDateTimeLabelStringWrapper, Title = commonLibraryDocumentsDocumentDisplayDtmbUploadDateDateTimeLabelStringWrapper, Value = Model.DocumentToDisplay.Value.UploadedDateTime };
                _dtmbUploadDate.AssociatedLabel = _lblUploadDateLabel;
                // The working-hours check runs once, at initialization, and its boolean result is
                // stored. The string key names the model path of the upload date.
                _dtmbUploadDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbUploadDate, "Model_DocumentToDisplay_UploadedDateTime"));
                // An identifier is attached only when three conditions hold: a document is
                // present, its UploadedDateTime node is not null, and that node is enabled.
                // ReferenceEquals tests for null without going through any overloaded equality on
                // the node type.
                if (Model.DocumentToDisplay.HasValue && !ReferenceEquals(Model.DocumentToDisplay.Value.UploadedDateTime, null) && Model.DocumentToDisplay.Value.UploadedDateTime.IsEnabled)
                {
                    // The identifier wraps the model node and gives it a field name, label text
                    // and sentence code. Assigning it to NodeId ties the node back to this box's
                    // "_txt" input.
                    MVCViewElementNodeIdentifier dtmbUploadDate_CommonLibraryDocumentsDocumentDisplayDtmbUploadDateDateTimeIdentifier = new MVCViewElementNodeIdentifier(Model.DocumentToDisplay.Value.UploadedDateTime);
                    dtmbUploadDate_CommonLibraryDocumentsDocumentDisplayDtmbUploadDateDateTimeIdentifier.Name = "dtmbUploadDate_txt";
                    dtmbUploadDate_CommonLibraryDocumentsDocumentDisplayDtmbUploadDateDateTimeIdentifier.Label = new StringValueWrapper("Upload Date:");

                    dtmbUploadDate_CommonLibraryDocumentsDocumentDisplayDtmbUploadDateDateTimeIdentifier.SentenceCode = new StringValueWrapper("CommonLibrary.Documents.DocumentDisplay.dtmbUploadDate");
                    Model.DocumentToDisplay.Value.UploadedDateTime.NodeId = dtmbUploadDate_CommonLibraryDocumentsDocumentDisplayDtmbUploadDateDateTimeIdentifier;
                }
            }
        }

        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow7Cell3Element()
        {
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell3 == null)
            {
                // Empty cell with the "Validation" CSS class. It is created without children or a
                // ChildElements collection.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell3 = new MVCViewTableCell() { Controller = this, Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow7_tdCell3", CssClass = "Validation", ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7 };
            }
        }

        /// <summary>
        /// Root of the signature section. One call builds the whole chain down to the label. The
        /// fieldset is parented to _tdCTC1, which must already be set for ParentElement to be
        /// non-null.
        /// </summary>
        public virtual void InitializeCTC1DocumentSignatureFieldSetElement()
        {
            if (_tdCTC1FdsDocumentSignatureFieldSet == null)
            {
                _tdCTC1FdsDocumentSignatureFieldSet = new MVCViewFieldSet() { Controller = this, Id = "tdCTC1_fdsDocumentSignatureFieldSet", ParentElement = _tdCTC1, SentenceCode = "CommonLibrary.Documents.DocumentDisplay.swDocumentSignature" };
                _tdCTC1FdsDocumentSignatureFieldSet.Legend = new StringValueWrapper("Document Signature");
                // The collection must exist before the Add below. The table initializer reads
                // _tdCTC1FdsDocumentSignatureFieldSet as its parent, so this field is assigned
                // before that call.
                _tdCTC1FdsDocumentSignatureFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCTC1DocumentSignatureFieldSetDocumentSignatureTableElement();
                _tdCTC1FdsDocumentSignatureFieldSet.ChildElements.Add(_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTable);
            }
        }
        public virtual void InitializeCTC1DocumentSignatureFieldSetDocumentSignatureTableElement()
        {
            if (_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTable == null)
            {
                _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTable = new MVCViewTable() { Controller = this, Id = "tdCTC1_fdsDocumentSignatureFieldSet_tblDocumentSignatureTable", CssClass = "Form", ParentElement = _tdCTC1FdsDocumentSignatureFieldSet };
                _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Row 0 is the only row of this outer table. It holds one cell spanning three
                // columns.
                InitializeCTC1DocumentSignatureFieldSetDocumentSignatureTableRow0Element();
                _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTable.ChildElements.Add(_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0);
            }
        }
        public virtual void InitializeCTC1DocumentSignatureFieldSetDocumentSignatureTableRow0Element()
        {
            if (_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0 == null)
            {
                _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0 = new MVCViewTableRow() { Controller = this, Id = "tdCTC1_fdsDocumentSignatureFieldSet_tblDocumentSignatureTable_trRow0", ParentElement = _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTable };
                // Rows keep their children in Cells, a MVCViewTableCellCollection, rather than
                // ChildElements.
                _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializeCTC1DocumentSignatureFieldSetDocumentSignatureTableRow0Cell1Element();
                _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0.Cells.Add(_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0TdCell1);
            }
        }
        public virtual void InitializeCTC1DocumentSignatureFieldSetDocumentSignatureTableRow0Cell1Element()
        {
            if (_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0TdCell1 == null)
            {
                // ColumnSpan 3 lets the single cell cover the width of a three-column form layout.
                _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tdCTC1_fdsDocumentSignatureFieldSet_tblDocumentSignatureTable_trRow0_tdCell1", ParentElement = _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0, ColumnSpan = new IntValueWrapper(3) };
                _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDocumentSignatureMaxElement();
                _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0TdCell1.ChildElements.Add(_divDocumentSignatureMax);
                _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        public virtual void InitializeDocumentSignatureMaxElement()
        {
            if (_divDocumentSignatureMax == null)
            {
                _divDocumentSignatureMax = new MVCViewDiv() { Controller = this, Id = "divDocumentSignatureMax", ParentElement = _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0TdCell1 };
                _divDocumentSignatureMax.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDSTElement();
                _divDocumentSignatureMax.ChildElements.Add(_tblDST);
            }
        }
        /// <summary>
        /// Builds the inner table and adds its three rows in a fixed order: _trDSTRNS, _trDSTRES,
        /// then _tblDSTTrSGR. Each Add reads the field its initializer just set, so every
        /// initializer must run before its Add.
        /// </summary>
        public virtual void InitializeDSTElement()
        {
            if (_tblDST == null)
            {
                _tblDST = new MVCViewTable() { Controller = this, Id = "tblDST", CssClass = "Form", ParentElement = _divDocumentSignatureMax };
                _tblDST.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDSTRNSElement();
                _tblDST.ChildElements.Add(_trDSTRNS);
                InitializeDSTRESElement();
                _tblDST.ChildElements.Add(_trDSTRES);
                InitializeDSTSGRElement();
                _tblDST.ChildElements.Add(_tblDSTTrSGR);
            }
        }
        public virtual void InitializeDSTRNSElement()
        {
            if (_trDSTRNS == null)
            {
                // The visibility delegate is evaluated when the value is requested, not here. The
                // row shows when there is no signatures collection, or the collection has no
                // children, and the document also has no embedded signature. For example, a null
                // DocumentSignatures with HasEmbeddedSignature false shows the row. Two signature
                // child nodes hide it, and so does an embedded signature.
                _trDSTRNS = new MVCViewTableRow() { Controller = this, Id = "trDSTRNS", IsVisible = new DelegateValueWrapper<bool?>(() => (Equals(Model.DocumentSignatures, null) || (!Equals(Model.DocumentSignatures, null) && Model.DocumentSignatures.Value.ChildNodesCount <= 0)) && !Model.DocumentToDisplay.Value.HasEmbeddedSignature.Value.Value), ParentElement = _tblDST };
                _trDSTRNS.Cells = new MVCViewTableCellCollection();
                InitializeDSTCNSElement();
                _trDSTRNS.Cells.Add(_tdDSTCNS);
            }
        }
        /// <summary>
        /// Fills the cell with an icon, a spacing literal and the "not digitaly signed" label,
        /// added in that order so they render left to right.
        /// </summary>
        public virtual void InitializeDSTCNSElement()
        {
            if (_tdDSTCNS == null)
            {
                _tdDSTCNS = new MVCViewTableCell() { Controller = this, Id = "tdDSTCNS", ParentElement = _trDSTRNS };
                _tdDSTCNS.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeImageIsSignedElement();
                _tdDSTCNS.ChildElements.Add(_imgImageIsSigned);
                InitializeDSTCNSSpacer1Element();
                _tdDSTCNS.ChildElements.Add(_tdDSTCNSLitSpacer1);
                InitializeImageIsSignedTextElement();
                _tdDSTCNS.ChildElements.Add(_lblImageIsSignedText);
            }
        }
        public virtual void InitializeImageIsSignedElement()
        {
            if (_imgImageIsSigned == null)
            {
                // The image URL is resolved once, through GenerateContentUrl, from a path relative
                // to the content folder.
                _imgImageIsSigned = new MVCViewImage() { Controller = this, Id = "imgImageIsSigned", ParentElement = _tdDSTCNS, Source = new StringValueWrapper(GenerateContentUrl(@"Images\basic16 (35).png")) };
            }
        }
        public virtual void InitializeDSTCNSSpacer1Element()
        {
            if (_tdDSTCNSLitSpacer1 == null)
            {
                // Text is the HTML entity for a non-breaking space, which keeps a visible gap
                // between icon and label.
                _tdDSTCNSLitSpacer1 = new MVCViewLiteral() { Controller = this, Id = "tdDSTCNS_litSpacer1", ParentElement = _tdDSTCNS, Text = new StringValueWrapper("&nbsp;") };
                // This block runs only when Text is a StringFormatValueWrapper. It copies each
                // format value into a list, using an empty string for values that have none, and
                // stores that list as JSON in the data-sentencevalues attribute.
                if (_tdDSTCNSLitSpacer1.Text is StringFormatValueWrapper)
                {
                    List<object> _litSpacer1SentenceValues = new List<object>();
                    StringFormatValueWrapper txt_litSpacer1SentenceValuesHelper = _tdDSTCNSLitSpacer1.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in txt_litSpacer1SentenceValuesHelper.Values)
                    {
                        // The anonymous object's lowercase key and value become the property names
                        // in the serialized JSON. Every key is an empty string.
                        _litSpacer1SentenceValues.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    // JsonHelper.SerializeToHtmlAttribute produces the string written into the
                    // element's attribute dictionary.
                    _tdDSTCNSLitSpacer1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_litSpacer1SentenceValues);
                }
            }
        }
        public virtual void InitializeImageIsSignedTextElement()
        {
            if (_lblImageIsSignedText == null)
            {
                // One wrapper instance feeds HelpText, Title and Text, so all three show the same
                // sentence.
                StringValueWrapper lblImageIsSignedText_ConstructorWrapper = new StringValueWrapper("This document is not digitaly signed");
                // The sentence code passed to the constructor mirrors the codes on the fieldset
                // and date box. Text set here decides whether the format-value block below runs.
                _lblImageIsSignedText = new MVCViewLabel("CommonLibrary.Documents.DocumentDisplay.lblImageIsSignedText") { Controller = this, Id = "lblImageIsSignedText", ParentElement = _tdDSTCNS, HelpText = lblImageIsSignedText_ConstructorWrapper, Title = lblImageIsSignedText_ConstructorWrapper, Text = lblImageIsSignedText_ConstructorWrapper };

                // This mirrors the spacer literal: sentence values are exported to
                // data-sentencevalues only for formatted text. Items without a value become empty
                // strings.
                if (_lblImageIsSignedText.Text is StringFormatValueWrapper)
                {
                    List<object> _labelSentenceValues = new List<object>();
                    StringFormatValueWrapper txt_labelSentenceValuesHelper = _lblImageIsSignedText.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in txt_labelSentenceValuesHelper.Values)
                    {
                        _labelSentenceValues.Add(new  { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    _lblImageIsSignedText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_labelSentenceValues);
                }
            }
        }
    }
}
