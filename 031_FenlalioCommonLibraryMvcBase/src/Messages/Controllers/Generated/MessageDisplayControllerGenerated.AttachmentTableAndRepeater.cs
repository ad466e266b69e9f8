/*
 * Builds the attachment table of a message display view as a tree of view elements: a title row
 * with four labelled columns, followed by a repeater that yields one row per attachment in the
 * model's MessageAttachments. Fixed elements are created on first call into fields, and a null
 * check makes later calls reuse that first instance. Each initializer stores its own field before
 * calling its child initializers, because the children read that field as their ParentElement.
 * Repeated rows are built fresh for each item by methods that return them, with ids suffixed by
 * the row index.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    #region Using directives

    using System;
    using System.Collections.Generic;
    using System.Web.UI.WebControls;

    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    #endregion Using directives

    public abstract partial class MessageDisplayControllerGenerated : AlneDexMVCControllerBase<MessageDisplayModel>
    {
        /// <summary>
        /// Creates the table once and wires its two children: the title row is added first and the
        /// repeater second. ParentElement reads the enclosing cell field as it is at this moment.
        /// If that field is still null, the table keeps a null parent, and the null guard stops a
        /// later call from setting it.
        /// </summary>
        public virtual void InitializeAttachmentTableElement()
        {
            // Guard that makes the method idempotent; a second call leaves the existing table and
            // its children untouched.
            if (this._tblAttachmentTable == null)
            {
                this._tblAttachmentTable = new MVCViewTable(sentenceCode: null)
                {
                    Controller = this,
                    Id = "tblAttachmentTable",
                    Width = new System.Web.UI.WebControls.Unit("100%"),
                    ParentElement = this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow2TdCell2,
                };
                // The collection must exist before the Add calls below, which would otherwise
                // throw a NullReferenceException.
                this._tblAttachmentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs only after the table field is assigned above, so the title row's
                // ParentElement points at this table rather than at null.
                this.InitializeAttachmentTableTitleRowElement();
                this._tblAttachmentTable.ChildElements.Add(this._tblAttachmentTableTrTitleRow);
                this.InitializeAttachmentTableAttachmentRepeaterElement();
                this._tblAttachmentTable.ChildElements.Add(this._tblAttachmentTableRptAttachmentRepeater);
            }
        }

        /// <summary>
        /// Builds the header row once, with the css class applied to the whole row, then creates
        /// and appends its four cells.
        /// </summary>
        public virtual void InitializeAttachmentTableTitleRowElement()
        {
            if (this._tblAttachmentTableTrTitleRow == null)
            {
                this._tblAttachmentTableTrTitleRow = new MVCViewTableRow(sentenceCode: null)
                {
                    Controller = this,
                    Id = "tblAttachmentTable_trTitleRow",
                    CssClass = "ReplyEnvelopeHeader",
                    ParentElement = this._tblAttachmentTable,
                };
                // Cells are appended in a fixed order (description, name, signature info, detail
                // link), which gives the left-to-right column order of the header.
                this._tblAttachmentTableTrTitleRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer is called right before its field is added. The field is
                // null until that call, so swapping the two lines would add null.
                this.InitializeAttachmentTableTitleRowDocumentDescriptionCellElement();
                this._tblAttachmentTableTrTitleRow.Cells.Add(this._tblAttachmentTableTrTitleRowTdDocumentDescriptionCell);
                this.InitializeAttachmentTableTitleRowDocumentNameCellElement();
                this._tblAttachmentTableTrTitleRow.Cells.Add(this._tblAttachmentTableTrTitleRowTdDocumentNameCell);
                this.InitializeAttachmentTableTitleRowDocumentSignatureInfoCellElement();
                this._tblAttachmentTableTrTitleRow.Cells.Add(this._tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell);
                this.InitializeAttachmentTableTitleRowDocumentDetailLinkCellElement();
                this._tblAttachmentTableTrTitleRow.Cells.Add(this._tblAttachmentTableTrTitleRowTdDocumentDetailLinkCell);
            }
        }

        /// <summary>
        /// Header cell for the description column. It holds a single span and reads the title row
        /// field as its parent, so the row must be assigned first.
        /// </summary>
        public virtual void InitializeAttachmentTableTitleRowDocumentDescriptionCellElement()
        {
            if (this._tblAttachmentTableTrTitleRowTdDocumentDescriptionCell == null)
            {
                this._tblAttachmentTableTrTitleRowTdDocumentDescriptionCell = new MVCViewTableCell(sentenceCode: null)
                {
                    Controller = this,
                    Id = "tblAttachmentTable_trTitleRow_tdDocumentDescriptionCell",
                    ParentElement = this._tblAttachmentTableTrTitleRow,
                };
                this._tblAttachmentTableTrTitleRowTdDocumentDescriptionCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDocumentGenElement();
                this._tblAttachmentTableTrTitleRowTdDocumentDescriptionCell.ChildElements.Add(this._spnDocumentGen);
            }
        }

        /// <summary>
        /// Creates the description column's header label once, as a span with a fixed English text
        /// and a sentence code key.
        /// </summary>
        public virtual void InitializeDocumentGenElement()
        {
            if (this._spnDocumentGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same string.
                var textContent = new StringValueWrapper("Document");
                // The sentenceCode string is the key passed to the span alongside the default
                // text; the Id is the short span id, not the table-prefixed path used for cells.
                this._spnDocumentGen = new MVCViewSpan(sentenceCode: "CommonLibrary.Messages.MessageDisplay.spnDocumentGen")
                {
                    Controller = this,
                    Id = "spnDocumentGen",
                    ParentElement = this._tblAttachmentTableTrTitleRowTdDocumentDescriptionCell,
                    HelpText = textContent,
                    Title = textContent,
                    Text = textContent,
                };
                // This branch runs only when Text holds a StringFormatValueWrapper. In that case
                // each format value becomes a pair of an empty string and the value. For example,
                // Values of "a" and one without a value give [("", "a"), ("", "")].
                if (this._spnDocumentGen.Text is StringFormatValueWrapper)
                {
                    var sentence = new List<object>();
                    var cSentenceFormat = this._spnDocumentGen.Text as StringFormatValueWrapper;
                    foreach (var value in cSentenceFormat.Values)
                        sentence.Add(new Tuple<String, String>(string.Empty, value.HasValue ? value.Value : string.Empty));

                    // The pair list is serialized for use as an HTML attribute and stored as
                    // data-sentencevalues on the span, which places the format values in the
                    // rendered markup.
                    this._spnDocumentGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
                }
            }
        }

        /// <summary>
        /// Header cell for the document name column, built once in the same way as the description
        /// cell.
        /// </summary>
        public virtual void InitializeAttachmentTableTitleRowDocumentNameCellElement()
        {
            if (this._tblAttachmentTableTrTitleRowTdDocumentNameCell == null)
            {
                this._tblAttachmentTableTrTitleRowTdDocumentNameCell = new MVCViewTableCell(sentenceCode: null)
                {
                    Controller = this,
                    Id = "tblAttachmentTable_trTitleRow_tdDocumentNameCell",
                    ParentElement = this._tblAttachmentTableTrTitleRow,
                };
                this._tblAttachmentTableTrTitleRowTdDocumentNameCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDocumentNameGenElement();
                this._tblAttachmentTableTrTitleRowTdDocumentNameCell.ChildElements.Add(this._spnDocumentNameGen);
            }
        }

        /// <summary>
        /// Name column label span; it is built once and follows the same pattern as the description
        /// label, with its own text and sentence code.
        /// </summary>
        public virtual void InitializeDocumentNameGenElement()
        {
            if (this._spnDocumentNameGen == null)
            {
                var textContent = new StringValueWrapper("Document Name");
                this._spnDocumentNameGen = new MVCViewSpan(sentenceCode: "CommonLibrary.Messages.MessageDisplay.spnDocumentNameGen")
                {
                    Controller = this,
                    Id = "spnDocumentNameGen",
                    ParentElement = this._tblAttachmentTableTrTitleRowTdDocumentNameCell,
                    HelpText = textContent,
                    Title = textContent,
                    Text = textContent,
                };
                // Same format-values handling as for the description label. The attribute is
                // written only when Text is a StringFormatValueWrapper.
                if (this._spnDocumentNameGen.Text is StringFormatValueWrapper)
                {
                    var sentence = new List<object>();
                    var cSentenceFormat = this._spnDocumentNameGen.Text as StringFormatValueWrapper;
                    foreach (var value in cSentenceFormat.Values)
                        sentence.Add(new Tuple<String, String>(string.Empty, value.HasValue ? value.Value : string.Empty));

                    this._spnDocumentNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
                }
            }
        }

        /// <summary>
        /// Header cell for the signature info column; its parent is the title row field, which must
        /// already be set.
        /// </summary>
        public virtual void InitializeAttachmentTableTitleRowDocumentSignatureInfoCellElement()
        {
            if (this._tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell == null)
            {
                this._tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell = new MVCViewTableCell(sentenceCode: null)
                {
                    Controller = this,
                    Id = "tblAttachmentTable_trTitleRow_tdDocumentSignatureInfoCell",
                    ParentElement = this._tblAttachmentTableTrTitleRow,
                };
                this._tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSignatureInfoGenElement();
                this._tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell.ChildElements.Add(this._spnSignatureInfoGen);
            }
        }

        /// <summary>
        /// Signature info column label span, built once with its own sentence code and text.
        /// </summary>
        public virtual void InitializeSignatureInfoGenElement()
        {
            if (this._spnSignatureInfoGen == null)
            {
                var textContent = new StringValueWrapper("Signature Info");
                this._spnSignatureInfoGen = new MVCViewSpan(sentenceCode: "CommonLibrary.Messages.MessageDisplay.spnSignatureInfoGen")
                {
                    Controller = this,
                    Id = "spnSignatureInfoGen",
                    ParentElement = this._tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell,
                    HelpText = textContent,
                    Title = textContent,
                    Text = textContent,
                };
                // Serializes the format values into data-sentencevalues only for a
                // StringFormatValueWrapper text, as in the other labels.
                if (this._spnSignatureInfoGen.Text is StringFormatValueWrapper)
                {
                    var sentence = new List<object>();
                    var cSentenceFormat = this._spnSignatureInfoGen.Text as StringFormatValueWrapper;
                    foreach (var value in cSentenceFormat.Values)
                        sentence.Add(new Tuple<String, String>(string.Empty, value.HasValue ? value.Value : string.Empty));

                    this._spnSignatureInfoGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
                }
            }
        }

        /// <summary>
        /// Header cell for the last column, which sits above each row's detail link.
        /// </summary>
        public virtual void InitializeAttachmentTableTitleRowDocumentDetailLinkCellElement()
        {
            if (this._tblAttachmentTableTrTitleRowTdDocumentDetailLinkCell == null)
            {
                this._tblAttachmentTableTrTitleRowTdDocumentDetailLinkCell = new MVCViewTableCell(sentenceCode: null)
                {
                    Controller = this,
                    Id = "tblAttachmentTable_trTitleRow_tdDocumentDetailLinkCell",
                    ParentElement = this._tblAttachmentTableTrTitleRow,
                };
                this._tblAttachmentTableTrTitleRowTdDocumentDetailLinkCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDocumentDetailLinkGenElement();
                this._tblAttachmentTableTrTitleRowTdDocumentDetailLinkCell.ChildElements.Add(this._spnDocumentDetailLinkGen);
            }
        }

        /// <summary>
        /// Label span for the detail link column, built once.
        /// </summary>
        public virtual void InitializeDocumentDetailLinkGenElement()
        {
            if (this._spnDocumentDetailLinkGen == null)
            {
                // The text is the HTML entity for a non-breaking space, so the header cell shows
                // no visible caption.
                var textContent = new StringValueWrapper("&nbsp;");
                this._spnDocumentDetailLinkGen = new MVCViewSpan(sentenceCode: "CommonLibrary.Messages.MessageDisplay.spnDocumentDetailLinkGen")
                {
                    Controller = this,
                    Id = "spnDocumentDetailLinkGen",
                    ParentElement = this._tblAttachmentTableTrTitleRowTdDocumentDetailLinkCell,
                    HelpText = textContent,
                    Title = textContent,
                    Text = textContent,
                };
                // Same conditional format-values attribute as the other header spans.
                if (this._spnDocumentDetailLinkGen.Text is StringFormatValueWrapper)
                {
                    var sentence = new List<object>();
                    var cSentenceFormat = this._spnDocumentDetailLinkGen.Text as StringFormatValueWrapper;
                    foreach (var value in cSentenceFormat.Values)
                        sentence.Add(new Tuple<String, String>(string.Empty, value.HasValue ? value.Value : string.Empty));

                    this._spnDocumentDetailLinkGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
                }
            }
        }

        /// <summary>
        /// Creates the repeater once and connects it to the model's attachment collection for both
        /// the value lookup and per-item element creation.
        /// </summary>
        public virtual void InitializeAttachmentTableAttachmentRepeaterElement()
        {
            if (this._tblAttachmentTableRptAttachmentRepeater == null)
            {
                // ValueNode is a lambda, so it reads Model.MessageAttachments whenever it is
                // invoked. The ElementCreator below instead receives the collection as it is
                // during this call.
                this._tblAttachmentTableRptAttachmentRepeater = new MVCViewRepeater(sentenceCode: null)
                {
                    Controller = this,
                    Id = "tblAttachmentTable_rptAttachmentRepeater",
                    ValueNode = () => this.Model.MessageAttachments,
                    ParentElement = this._tblAttachmentTable,
                };
                // Factory called with a row index and an attachment item. It returns a repeater
                // element that wraps one item, and that item holds the table row for the
                // attachment.
                var attachmentRepeaterItemElementCreatorFunc = new MVCViewRepeaterElementCreator<DocumentModelValueNode>((rowIdxAttachmentRepeater, item) =>
                {
                    // The element is tied to this repeater and to the row index passed in, so each
                    // repeated entry knows its position.
                    var element = new MVCViewRepeaterElement(this._tblAttachmentTableRptAttachmentRepeater, rowIdxAttachmentRepeater)
                    {
                        Controller = this,
                    };
                    var itemElement = new MVCViewRepeaterElementItem(element)
                    {
                        ParentElement = element,
                    };
                    // The item is registered on the element before the row is built, and the row
                    // gets the item as its parent.
                    element.Items.Add(itemElement);
                    // Rows are built fresh on every factory call and are not cached in fields, so
                    // each attachment gets its own elements.
                    var rowElement = InitializeAttachmentTableAttachmentRepeaterAttachmentRowElement(itemElement, item, rowIdxAttachmentRepeater);
                    itemElement.Elements.Add(rowElement);
                    return element;
                });
                // Binds the factory to the current MessageAttachments value; the type arguments
                // pair the DocumentModelValueNode items with DocumentModel.
                this._tblAttachmentTableRptAttachmentRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<DocumentModelValueNode, DocumentModel>(this.Model.MessageAttachments, attachmentRepeaterItemElementCreatorFunc);
                // The null check comes first, so IsEnabled is never read from a null collection.
                // The node id is assigned only when the collection exists and IsEnabled equals
                // true.
                if ((!Object.ReferenceEquals(this.Model.MessageAttachments, null)) && (this.Model.MessageAttachments.IsEnabled == true))
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.MessageAttachments);
                    // The node identifier's name matches the repeater's Id, which links the model
                    // node to this view element by that string.
                    nodeIdentifier.Name = "tblAttachmentTable_rptAttachmentRepeater";
                    this.Model.MessageAttachments.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Builds the table row for one attachment. It is not guarded and not stored, so each call
        /// returns a new row. For index 3 the Id is
        /// tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_3.
        /// </summary>
        public virtual MVCViewTableRow InitializeAttachmentTableAttachmentRepeaterAttachmentRowElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            var resultAttachmentTableAttachmentRepeaterAttachmentRowElement = new MVCViewTableRow(sentenceCode: null)
            {
                Controller = this,
                Id = $"tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{rowIdxAttachmentRepeater}",
                ParentElement = parent,
            };
            // The cell collection must exist before the four Add calls that follow.
            resultAttachmentTableAttachmentRepeaterAttachmentRowElement.Cells = new MVCViewTableCellCollection();
            // Cells 1 to 4 are created and appended in order, each receiving this row as parent,
            // the same item and the same index. The order decides the column positions under the
            // header.
            var resultAttachmentTableAttachmentRepeaterAttachmentRowCell1Element = InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell1Element(resultAttachmentTableAttachmentRepeaterAttachmentRowElement, item, rowIdxAttachmentRepeater);
            resultAttachmentTableAttachmentRepeaterAttachmentRowElement.Cells.Add(resultAttachmentTableAttachmentRepeaterAttachmentRowCell1Element);
            var resultAttachmentTableAttachmentRepeaterAttachmentRowCell2Element = InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell2Element(resultAttachmentTableAttachmentRepeaterAttachmentRowElement, item, rowIdxAttachmentRepeater);
            resultAttachmentTableAttachmentRepeaterAttachmentRowElement.Cells.Add(resultAttachmentTableAttachmentRepeaterAttachmentRowCell2Element);
            var resultAttachmentTableAttachmentRepeaterAttachmentRowCell3Element = InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3Element(resultAttachmentTableAttachmentRepeaterAttachmentRowElement, item, rowIdxAttachmentRepeater);
            resultAttachmentTableAttachmentRepeaterAttachmentRowElement.Cells.Add(resultAttachmentTableAttachmentRepeaterAttachmentRowCell3Element);
            var resultAttachmentTableAttachmentRepeaterAttachmentRowCell4Element = InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell4Element(resultAttachmentTableAttachmentRepeaterAttachmentRowElement, item, rowIdxAttachmentRepeater);
            resultAttachmentTableAttachmentRepeaterAttachmentRowElement.Cells.Add(resultAttachmentTableAttachmentRepeaterAttachmentRowCell4Element);
            return resultAttachmentTableAttachmentRepeaterAttachmentRowElement;
        }

        /// <summary>
        /// Builds the first cell of an attachment row with a separator css class and a width of a
        /// quarter of the table. For index 3 its Id is the row Id with _tdCell1 appended, so ids
        /// stay unique across rows.
        /// </summary>
        public virtual MVCViewTableCell InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell1Element(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            var resultAttachmentTableAttachmentRepeaterAttachmentRowCell1Element = new MVCViewTableCell(sentenceCode: null)
            {
                Controller = this,
                Id = $"tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{rowIdxAttachmentRepeater}_tdCell1",
                CssClass = "AttachmentSeparator",
                Width = new System.Web.UI.WebControls.Unit("25%"),
                ParentElement = parent,
            };
            // The child collection is created before the description element is added to it.
            resultAttachmentTableAttachmentRepeaterAttachmentRowCell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The description element is built with this cell as its parent and the same item and
            // index. It is then appended as the cell's only child.
            var resultAttachmentTableAttachmentRepeaterAttachmentRowCell1DescriptionElement = InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell1DescriptionElement(resultAttachmentTableAttachmentRepeaterAttachmentRowCell1Element, item, rowIdxAttachmentRepeater);
            resultAttachmentTableAttachmentRepeaterAttachmentRowCell1Element.ChildElements.Add(resultAttachmentTableAttachmentRepeaterAttachmentRowCell1DescriptionElement);
            return resultAttachmentTableAttachmentRepeaterAttachmentRowCell1Element;
        }
    }
}
