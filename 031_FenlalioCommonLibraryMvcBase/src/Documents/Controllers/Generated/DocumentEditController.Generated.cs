/*
 * Builds, on first use, the part of a document edit page's view tree that covers the signature
 * area. The tree runs from a table row to a cell spanning three columns, then a div, then a form
 * table whose rows are added in a fixed order. Each Initialize method returns at once if its
 * backing field is already set; otherwise it creates the element with this controller and its
 * parent, then calls its children's initializers and adds them. Two rows get visibility delegates
 * that read the model when evaluated, so they choose between a "not signed" notice and an
 * "embedded signatures" notice. Literals and labels copy format values into a data-sentencevalues
 * attribute when their text is a format wrapper.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.Helpers;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    /// <summary>
    /// Auto-generated code behind for DocumentEditController
    /// </summary>
	public abstract partial class DocumentEditControllerGenerated : AlneDexMVCControllerBase<DocumentEditModel>
    {
        /// <summary>
        /// Entry point for this subtree. The null check makes repeated calls harmless: the row and
        /// its descendants are built once and later calls change nothing. ParentElement takes
        /// whatever the signature table field holds at this moment, so if that table has not been
        /// initialized yet, the row gets a null parent.
        /// </summary>
        public virtual void InitializeCTC1DocumentSignatureFieldSetDocumentSignatureTableRow0Element()
        {
            if (_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0 == null)
            {
                _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = @"tdCTC1_fdsDocumentSignatureFieldSet_tblDocumentSignatureTable_trRow0",
                    ParentElement = _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTable
                };
                // Cells must be created before the child initializer runs and the result is added;
                // otherwise the Add call below would have no collection to add to.
                _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0.Cells = new MVCViewTableCellCollection();

                // The row field is assigned above before this call, because the cell initializer
                // reads it as the cell's parent. If the cell already exists, the call returns
                // without building anything and the existing cell is added here.
                InitializeCTC1DocumentSignatureFieldSetDocumentSignatureTableRow0Cell1Element();
                _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0.Cells.Add(_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0TdCell1);
            }
        }

        public virtual void InitializeCTC1DocumentSignatureFieldSetDocumentSignatureTableRow0Cell1Element()
        {
            if (_tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0TdCell1 == null)
            {
                // This is the row's only cell, and it spans three columns, so it takes the full
                // width of the outer signature table.
                _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0TdCell1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = @"tdCTC1_fdsDocumentSignatureFieldSet_tblDocumentSignatureTable_trRow0_tdCell1",
                    ParentElement = _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
                };
                _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Same ordering rule as in the row: this cell's field is set before the div
                // initializer runs, so the div picks up a non-null parent.
                InitializeDocumentSignatureMaxElement();
                _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0TdCell1.ChildElements.Add(_divDocumentSignatureMax);
                _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }

        public virtual void InitializeDocumentSignatureMaxElement()
        {
            if (_divDocumentSignatureMax == null)
            {
                // Wrapper div whose only child is the form table built by InitializeDSTElement.
                _divDocumentSignatureMax = new MVCViewDiv((string)null)
                {
                    Controller = this,
                    Id = @"divDocumentSignatureMax",
                    ParentElement = _tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow0TdCell1
                };
                _divDocumentSignatureMax.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeDSTElement();
                _divDocumentSignatureMax.ChildElements.Add(_tblDST);
            }
        }

        public virtual void InitializeDSTElement()
        {
            if (_tblDST == null)
            {
                // Form table holding the signature rows. It carries the "Form" CSS class and has
                // the wrapper div as its parent.
                _tblDST = new MVCViewTable((string)null)
                {
                    Controller = this,
                    Id = @"tblDST",
                    CssClass = @"Form",
                    ParentElement = _divDocumentSignatureMax
                };
                _tblDST.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Rows are added in the order they are initialized, and that is the render order.
                // First come the "not signed" row and the "embedded signature" row, then the
                // certificate selection row, the progress bar row and two further rows.
                InitializeDSTRNSElement();
                _tblDST.ChildElements.Add(_trDSTRNS);

                InitializeDSTRESElement();
                _tblDST.ChildElements.Add(_trDSTRES);

                InitializeSelectCertificateRowElement();
                _tblDST.ChildElements.Add(_trSelectCertificateRow);

                InitializeProgressBarRowElement();
                _tblDST.ChildElements.Add(_trProgressBarRow);

                InitializeDSTSBRElement();
                _tblDST.ChildElements.Add(_tblDSTTrSBR);

                InitializeDSTSGRElement();
                _tblDST.ChildElements.Add(_tblDSTTrSGR);
            }
        }

        public virtual void InitializeDSTRNSElement()
        {
            if (_trDSTRNS == null)
            {
                // Row shown when the document has no signatures of either kind. IsVisible wraps a
                // delegate, so the model is read each time visibility is evaluated, not when the
                // row is built.
                _trDSTRNS = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = @"trDSTRNS",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
    // Visible only when the signature list is null or has zero child nodes, and the document also
    // has no embedded signature. Example: ChildNodesCount 0 with HasEmbeddedSignature false gives
    // true; ChildNodesCount 2 gives false; HasEmbeddedSignature true gives false whatever the
    // count.
    return (object.Equals(Model.DocumentSignatures, null) || !object.Equals(Model.DocumentSignatures, null) && Model.DocumentSignatures.Value.ChildNodesCount <= 0) && !Model.DocumentToEdit.Value.HasEmbeddedSignature.Value.Value;
}),
                    ParentElement = _tblDST
                };
                _trDSTRNS.Cells = new MVCViewTableCellCollection();

                InitializeDSTCNSElement();
                _trDSTRNS.Cells.Add(_tdDSTCNS);
            }
        }

        public virtual void InitializeDSTCNSElement()
        {
            if (_tdDSTCNS == null)
            {
                _tdDSTCNS = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = @"tdDSTCNS",
                    ParentElement = _trDSTRNS
                };
                _tdDSTCNS.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Order inside the cell is icon, then a non-breaking space, then the label, so the
                // text sits one space to the right of the image.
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
                _imgImageIsSigned = new MVCViewImage((string)null)
                {
                    Controller = this,
                    Id = @"imgImageIsSigned",
                    ParentElement = _tdDSTCNS,
                    Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\basic16 (35).png"))
                };
            }
        }

        public virtual void InitializeDSTCNSSpacer1Element()
        {
            if (_tdDSTCNSLitSpacer1 == null)
            {
                _tdDSTCNSLitSpacer1 = new MVCViewLiteral((string)null)
                {
                    Controller = this,
                    Id = @"tdDSTCNS_litSpacer1",
                    ParentElement = _tdDSTCNS,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"&nbsp;")
                };
                // Runs only when Text is a format wrapper. Each format value becomes an entry with
                // an empty Key, and a missing value becomes an empty string. Example: values "a"
                // and a missing value serialize as two entries, {Key "", Value "a"} and {Key "",
                // Value ""}, which are stored in the data-sentencevalues HTML attribute.
                if (_tdDSTCNSLitSpacer1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatField = _tdDSTCNSLitSpacer1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in formatField.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tdDSTCNSLitSpacer1.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeImageIsSignedTextElement()
        {
            if (_lblImageIsSignedText == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and visible text all show the same sentence.
                var lblText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"This document is not digitaly signed");
                _lblImageIsSignedText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"CommonLibrary.Documents.DocumentEdit.lblImageIsSignedText")
                {
                    Controller = this,
                    Id = @"lblImageIsSignedText",
                    ParentElement = _tdDSTCNS,
                    HelpText = lblText,
                    Title = lblText,
                    Text = lblText
                };
                // Same format-value copying as in the spacer literal, applied to the label's text.
                if (_lblImageIsSignedText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatField = _lblImageIsSignedText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in formatField.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblImageIsSignedText.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeDSTRESElement()
        {
            if (_trDSTRES == null)
            {
                // Complement of the "not signed" row for the embedded case. Both rows are hidden
                // when HasEmbeddedSignature is false but the signature list has one or more child
                // nodes.
                _trDSTRES = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = @"trDSTRES",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
    // Visible exactly when the document's HasEmbeddedSignature flag is true; the signature list
    // count is ignored here.
    return Model.DocumentToEdit.Value.HasEmbeddedSignature.Value.Value;
}),
                    ParentElement = _tblDST
                };
                _trDSTRES.Cells = new MVCViewTableCellCollection();

                InitializeDSTCESElement();
                _trDSTRES.Cells.Add(_tdDSTCES);
            }
        }

        public virtual void InitializeDSTCESElement()
        {
            if (_tdDSTCES == null)
            {
                _tdDSTCES = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = @"tdDSTCES",
                    ParentElement = _trDSTRES
                };
                // Mirrors the "not signed" cell: an icon, a spacer and a label are added in that
                // order, with this cell as their parent.
                _tdDSTCES.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeHasEmbededElement();
                _tdDSTCES.ChildElements.Add(_imgHasEmbeded);

                InitializeDSTCESSpacer2Element();
                _tdDSTCES.ChildElements.Add(_tdDSTCESLitSpacer2);

                InitializeHasEmbededTextElement();
                _tdDSTCES.ChildElements.Add(_lblHasEmbededText);
            }
        }

        public virtual void InitializeHasEmbededElement()
        {
            if (_imgHasEmbeded == null)
            {
                _imgHasEmbeded = new MVCViewImage((string)null)
                {
                    Controller = this,
                    Id = @"imgHasEmbeded",
                    ParentElement = _tdDSTCES,
                    Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\basic16 (52).png"))
                };
            }
        }

        public virtual void InitializeDSTCESSpacer2Element()
        {
            if (_tdDSTCESLitSpacer2 == null)
            {
                _tdDSTCESLitSpacer2 = new MVCViewLiteral((string)null)
                {
                    Controller = this,
                    Id = @"tdDSTCES_litSpacer2",
                    ParentElement = _tdDSTCES,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"&nbsp;")
                };
                // Same format-value copying as the other spacer; it applies only when Text is a
                // format wrapper.
                if (_tdDSTCESLitSpacer2.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatField = _tdDSTCESLitSpacer2.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in formatField.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tdDSTCESLitSpacer2.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeHasEmbededTextElement()
        {
            if (_lblHasEmbededText == null)
            {
                // Shared wrapper again, so the label's help text, title and text all show this one
                // sentence.
                var lblText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"This document has embeded signatures");
                _lblHasEmbededText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"CommonLibrary.Documents.DocumentEdit.lblHasEmbededText")
                {
                    Controller = this,
                    Id = @"lblHasEmbededText",
                    ParentElement = _tdDSTCES,
                    HelpText = lblText,
                    Title = lblText,
                    Text = lblText
                };
                // Same format-value copying into data-sentencevalues, for the embedded-signature
                // label.
                if (_lblHasEmbededText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatField = _lblHasEmbededText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in formatField.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblHasEmbededText.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeSelectCertificateRowElement()
        {
            if (_trSelectCertificateRow == null)
            {
                // Unlike the two notice rows, this row has no IsVisible delegate. It is always
                // emitted, but it carries the "DisplayNone" CSS class from the start.
                _trSelectCertificateRow = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = @"trSelectCertificateRow",
                    CssClass = @"DisplayNone",
                    ParentElement = _tblDST
                };
                _trSelectCertificateRow.Cells = new MVCViewTableCellCollection();

                // The certificate row gets its single cell through the same lazy initializer
                // pattern, and the cell is added after the row field has been assigned.
                InitializeSCCElement();
                _trSelectCertificateRow.Cells.Add(_tdSCC);
            }
        }
    }
}
