/*
 * Builds the attachment section of the message edit view: a full-width table with a title row of
 * four header cells and a repeater that produces one table row per attachment node in the model.
 * The fixed elements are created lazily. Each Initialize method returns at once if its field is
 * already set; otherwise it creates the element, links it to its parent field, then calls the
 * child initializers and adds their results in display order. Each parent field is assigned before
 * its children are initialized, because a child copies its parent field into ParentElement when it
 * is constructed. Repeater rows are not cached in fields; they are rebuilt per item and row index
 * through a builder delegate.
 */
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

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    public abstract partial class MessageEditControllerGenerated
        : AlneDexMVCControllerBase<MessageEditModel>
        
    {
        /// <summary>
        /// Creates the table once, makes it the parent of the title row and the repeater, and
        /// places it under the message details cell field, which must already be set or
        /// ParentElement stays null.
        /// </summary>
        public virtual void InitializeAttachmentTableElement()
        {
            if(_tblAttachmentTable==null)
            {
                // The table field is assigned before the two child initializers run, so their
                // ParentElement initializers read a non-null table.
                MessageEditControllerGenerated ctrl=this;
                ctrl._tblAttachmentTable = new MVCViewTable()
                                { Controller = this, Id = "tblAttachmentTable" };
                    _tblAttachmentTable.Width = new Unit("100%");
                    // Visibility is re-evaluated on each read of the wrapper. The table shows
                    // whenever MessageAttachments has a value and its child count is not negative.
                    // A count of 0 still shows the table with only its title row.
                    _tblAttachmentTable.IsVisible = new DelegateValueWrapper<bool?>(() => Model.MessageAttachments.HasValue && !(Model.MessageAttachments.Value.ChildNodesCount < 0));
                    _tblAttachmentTable.ParentElement = _fdsMessageDetailsTblMessageTableTrRow7TdCell2;
				_tblAttachmentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 // Children are added in this order, so the title row comes before the repeated
                 // attachment rows in the collection.
                 InitializeAttachmentTableTitleRowElement();
                _tblAttachmentTable.ChildElements.Add(_tblAttachmentTableTrTitleRow);
                 InitializeAttachmentTableAttachmentRepeaterElement();
                _tblAttachmentTable.ChildElements.Add(_tblAttachmentTableRptAttachmentRepeater);
            }
        }
   
        
        /// <summary>
        /// Builds the header row with four cells in column order: description, name, signature info
        /// and remove. Its ParentElement is read from _tblAttachmentTable at construction time, so
        /// calling this before InitializeAttachmentTableElement leaves the row without a parent.
        /// </summary>
        public virtual void InitializeAttachmentTableTitleRowElement()
        {
            if(_tblAttachmentTableTrTitleRow==null)
            {
                _tblAttachmentTableTrTitleRow = new MVCViewTableRow()
                                { Controller = this, Id = "tblAttachmentTable_trTitleRow", CssClass = "ReplyEnvelopeHeader", ParentElement = _tblAttachmentTable  };
				_tblAttachmentTableTrTitleRow.Cells = new MVCViewTableCellCollection();
                 InitializeAttachmentTableTitleRowDocumentDescriptionCellElement();
                _tblAttachmentTableTrTitleRow.Cells.Add(_tblAttachmentTableTrTitleRowTdDocumentDescriptionCell);
                 InitializeAttachmentTableTitleRowDocumentNameCellElement();
                _tblAttachmentTableTrTitleRow.Cells.Add(_tblAttachmentTableTrTitleRowTdDocumentNameCell);
                 InitializeAttachmentTableTitleRowDocumentSignatureInfoCellElement();
                _tblAttachmentTableTrTitleRow.Cells.Add(_tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell);
                 InitializeAttachmentTableTitleRowRemoveDocumentCellElement();
                _tblAttachmentTableTrTitleRow.Cells.Add(_tblAttachmentTableTrTitleRowTdRemoveDocumentCell);
            }
        }
   
        

        /// <summary>
        /// The header cell over the description column holds one label span, created by
        /// InitializeDocumentGenElement.
        /// </summary>
        public virtual void InitializeAttachmentTableTitleRowDocumentDescriptionCellElement()
        {
            if(_tblAttachmentTableTrTitleRowTdDocumentDescriptionCell==null)
            {
                _tblAttachmentTableTrTitleRowTdDocumentDescriptionCell = new MVCViewTableCell()
                                { Controller = this, Id = "tblAttachmentTable_trTitleRow_tdDocumentDescriptionCell", ParentElement = _tblAttachmentTableTrTitleRow};
				_tblAttachmentTableTrTitleRowTdDocumentDescriptionCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeDocumentGenElement();
                _tblAttachmentTableTrTitleRowTdDocumentDescriptionCell.ChildElements.Add(_spnDocumentGen);
            }
        }
   

        
        /// <summary>
        /// Creates the "Document" header label. The same wrapper instance serves as help text,
        /// title and text, so all three show the same string.
        /// </summary>
        public virtual void InitializeDocumentGenElement()
        {
            if(_spnDocumentGen==null)
            {
                var genText = new StringValueWrapper("Document");
                _spnDocumentGen = new MVCViewSpan("CommonLibrary.Messages.MessageEdit.spnDocumentGen")
                                { Controller = this, Id = "spnDocumentGen", ParentElement = _tblAttachmentTableTrTitleRowTdDocumentDescriptionCell , HelpText = genText, Title = genText, Text = genText };
                
                var sentenceSpanText = _spnDocumentGen.Text as StringFormatValueWrapper;

                // The data-sentencevalues attribute is written only when Text is a
                // StringFormatValueWrapper. Each format value becomes an object {a: "", b: value},
                // and values without a value get b = "". For example, values ("x", none) serialize
                // as [{a:"",b:"x"},{a:"",b:""}].
                if (_spnDocumentGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    sentenceSpanText = _spnDocumentGen.Text as StringFormatValueWrapper;

                    foreach (var value in sentenceSpanText.Values)
                    {
                        sentenceValues.Add(new { a = string.Empty, b = value.HasValue ? value.Value : string.Empty });
                    }
                
                    _spnDocumentGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
   

        

        /// <summary>
        /// The header cell over the name column holds the span made by
        /// InitializeDocumentNameGenElement.
        /// </summary>
        public virtual void InitializeAttachmentTableTitleRowDocumentNameCellElement()
        {
            if(_tblAttachmentTableTrTitleRowTdDocumentNameCell==null)
            {
                _tblAttachmentTableTrTitleRowTdDocumentNameCell = new MVCViewTableCell()
                                { Controller = this, Id = "tblAttachmentTable_trTitleRow_tdDocumentNameCell", ParentElement = _tblAttachmentTableTrTitleRow};
				_tblAttachmentTableTrTitleRowTdDocumentNameCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeDocumentNameGenElement();
                _tblAttachmentTableTrTitleRowTdDocumentNameCell.ChildElements.Add(_spnDocumentNameGen);
            }
        }
   

        
        /// <summary>
        /// Builds the "Document Name" label the same way as InitializeDocumentGenElement, with its
        /// own resource key and Id.
        /// </summary>
        public virtual void InitializeDocumentNameGenElement()
        {
            if(_spnDocumentNameGen==null)
            {
                var genText = new StringValueWrapper("Document Name");
                _spnDocumentNameGen = new MVCViewSpan("CommonLibrary.Messages.MessageEdit.spnDocumentNameGen")
                                { Controller = this, Id = "spnDocumentNameGen", ParentElement = _tblAttachmentTableTrTitleRowTdDocumentNameCell , HelpText = genText, Title = genText, Text = genText };
                
                var sentenceSpanText = _spnDocumentNameGen.Text as StringFormatValueWrapper;

                if (_spnDocumentNameGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    sentenceSpanText = _spnDocumentNameGen.Text as StringFormatValueWrapper;

                    foreach (var value in sentenceSpanText.Values)
                    {
                        sentenceValues.Add(new { a = string.Empty, b = value.HasValue ? value.Value : string.Empty });
                    }
                
                    _spnDocumentNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
   

        

        /// <summary>
        /// The header cell over the signature column holds the span made by
        /// InitializeSignatureInfoGenElement.
        /// </summary>
        public virtual void InitializeAttachmentTableTitleRowDocumentSignatureInfoCellElement()
        {
            if(_tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell==null)
            {
                _tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell = new MVCViewTableCell()
                                { Controller = this, Id = "tblAttachmentTable_trTitleRow_tdDocumentSignatureInfoCell", ParentElement = _tblAttachmentTableTrTitleRow};
				_tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeSignatureInfoGenElement();
                _tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell.ChildElements.Add(_spnSignatureInfoGen);
            }
        }
   

        
        /// <summary>
        /// Builds the "Signature Info" label. The sentence-values step below follows the same rule
        /// as the other header spans.
        /// </summary>
        public virtual void InitializeSignatureInfoGenElement()
        {
            if(_spnSignatureInfoGen==null)
            {
                var genText = new StringValueWrapper("Signature Info");
                _spnSignatureInfoGen = new MVCViewSpan("CommonLibrary.Messages.MessageEdit.spnSignatureInfoGen")
                                { Controller = this, Id = "spnSignatureInfoGen", ParentElement = _tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell , HelpText = genText, Title = genText, Text = genText };
                
                var sentenceSpanText = _spnSignatureInfoGen.Text as StringFormatValueWrapper;

                if (_spnSignatureInfoGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    sentenceSpanText = _spnSignatureInfoGen.Text as StringFormatValueWrapper;

                    foreach (var value in sentenceSpanText.Values)
                    {
                        sentenceValues.Add(new { a = string.Empty, b = value.HasValue ? value.Value : string.Empty });
                    }
                
                    _spnSignatureInfoGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
   

        

        /// <summary>
        /// The header cell over the remove column gets no ChildElements collection here, so it
        /// renders with no content unless one is assigned elsewhere.
        /// </summary>
        public virtual void InitializeAttachmentTableTitleRowRemoveDocumentCellElement()
        {
            if(_tblAttachmentTableTrTitleRowTdRemoveDocumentCell==null)
            {
                _tblAttachmentTableTrTitleRowTdRemoveDocumentCell = new MVCViewTableCell()
                                { Controller = this, Id = "tblAttachmentTable_trTitleRow_tdRemoveDocumentCell", ParentElement = _tblAttachmentTableTrTitleRow};
            }
        }
   

        /// <summary>
        /// Configures the repeater once. It binds the repeater to MessageAttachments, installs a
        /// builder that turns each DocumentModelValueNode into a repeater row, and tags the
        /// attachments node with an identifier when the node is enabled.
        /// </summary>
        public virtual void InitializeAttachmentTableAttachmentRepeaterElement()
        {
            if(_tblAttachmentTableRptAttachmentRepeater==null)
            {
                MessageEditControllerGenerated ctrl=this;
                ctrl._tblAttachmentTableRptAttachmentRepeater = new MVCViewRepeater()
                                { Controller = this, Id = "tblAttachmentTable_rptAttachmentRepeater" };
                     // ValueNode is a delegate, so it reads Model.MessageAttachments each time it
                     // is invoked. ElementCreator, by contrast, receives the node instance current
                     // at initialization.
                     _tblAttachmentTableRptAttachmentRepeater.ValueNode = () => Model.MessageAttachments; 
                    _tblAttachmentTableRptAttachmentRepeater.ParentElement = _tblAttachmentTable;
				// The builder runs per item. It wraps the row index in a MVCViewRepeaterElement
				// owned by the repeater, adds a single item to it, and hangs the table row built
				// for that item beneath the item.
				MVCViewRepeaterElementCreator<DocumentModelValueNode> repeaterBuilder =
					(rowIdxAttachmentRepeater,item) =>
					{
						var rowRptAttachment = new MVCViewRepeaterElement(_tblAttachmentTableRptAttachmentRepeater,rowIdxAttachmentRepeater)
							{ Controller = this };
						var itemRptAttachment = new MVCViewRepeaterElementItem(rowRptAttachment);
						// The item is both added to the row's Items and given the row as parent,
						// so the link holds in both directions.
						itemRptAttachment.ParentElement=rowRptAttachment;
						rowRptAttachment.Items.Add(itemRptAttachment);
					
						
						var element_0 = InitializeAttachmentTableAttachmentRepeaterAttachmentRowElement(itemRptAttachment,item,rowIdxAttachmentRepeater);
						itemRptAttachment.Elements.Add(element_0);
						return rowRptAttachment;
					};

				// Pairs the builder with the attachments node so that rows are produced from that
				// node's DocumentModel children.
				_tblAttachmentTableRptAttachmentRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<DocumentModelValueNode,DocumentModel>(Model.MessageAttachments,repeaterBuilder);
            
                // ReferenceEquals checks for a null reference directly. The identifier is set only
                // for a non-null, enabled node, and its Name matches the repeater Id,
                // "tblAttachmentTable_rptAttachmentRepeater".
                if(!Object.ReferenceEquals(Model.MessageAttachments,null) && Model.MessageAttachments.IsEnabled){
                    { 
                        var identifier=new MVCViewElementNodeIdentifier(Model.MessageAttachments);
                        identifier.Name = "tblAttachmentTable_rptAttachmentRepeater";
                        Model.MessageAttachments.NodeId= identifier;
                    }
                }
            }
        }
	
		/// <summary>
		/// Builds a fresh table row for one attachment on every call, without caching it. The row
		/// index is embedded in the Ids so each row's Ids stay distinct: row 2 gets
		/// "tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_2".
		/// </summary>
		public virtual MVCViewTableRow InitializeAttachmentTableAttachmentRepeaterAttachmentRowElement(MVCViewElement parent,DocumentModelValueNode item, int rowIdxAttachmentRepeater)
		{
		var rowRptAttachment_row_0 = new MVCViewTableRow()
		                                { Controller = this, Id = $"tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{rowIdxAttachmentRepeater}", ParentElement = parent };
		// Cells 1 to 4 are created with the new row as parent and appended in order. Each receives
		// the same item and index so it can derive its own Id.
		rowRptAttachment_row_0.Cells = new MVCViewTableCellCollection();
		var rowRptAttachment_row_0_tdCell1 = InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell1Element(rowRptAttachment_row_0,item,rowIdxAttachmentRepeater);
		rowRptAttachment_row_0.Cells.Add(rowRptAttachment_row_0_tdCell1);
		var rowRptAttachment_row_0_tdCell2 = InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell2Element(rowRptAttachment_row_0,item,rowIdxAttachmentRepeater);
		rowRptAttachment_row_0.Cells.Add(rowRptAttachment_row_0_tdCell2);
		var rowRptAttachment_row_0_tdCell3 = InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell3Element(rowRptAttachment_row_0,item,rowIdxAttachmentRepeater);
		rowRptAttachment_row_0.Cells.Add(rowRptAttachment_row_0_tdCell3);
		var rowRptAttachment_row_0_tdCell4 = InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell4Element(rowRptAttachment_row_0,item,rowIdxAttachmentRepeater);
		rowRptAttachment_row_0.Cells.Add(rowRptAttachment_row_0_tdCell4);
		return rowRptAttachment_row_0;
		}


		
		/// <summary>
		/// Builds the first cell of an attachment row, 30% wide with the AttachmentSeparator class.
		/// For row index 2 its Id is
		/// "tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_2_tdCell1".
		/// </summary>
		public virtual MVCViewTableCell InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell1Element(MVCViewElement parent,DocumentModelValueNode item, int rowIdxAttachmentRepeater)
		{
		var rowRptAttachment_row_0_cell_0 = new MVCViewTableCell()
		                                { Controller = this, Id = $"tblAttachmentTable_rptAttachmentRepeater_rpteAttachment_trRow_{rowIdxAttachmentRepeater}_tdCell1", CssClass = "AttachmentSeparator", Width = new Unit("30%") , ParentElement = parent };
		rowRptAttachment_row_0_cell_0.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		// The description element is created with this cell as its parent before it is added to
		// the cell's children.
		var rowRptAttachment_row_0_cell_0_description = InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell1DescriptionElement(rowRptAttachment_row_0_cell_0,item,rowIdxAttachmentRepeater);
		rowRptAttachment_row_0_cell_0.ChildElements.Add(rowRptAttachment_row_0_cell_0_description);
		return rowRptAttachment_row_0_cell_0;
		}
    }
}
