/*
 * Builds, on first call, the view elements for the signature part of a document upload form. A
 * "has signature" checkbox is bound to the document's IsSigned node, and each checkbox and label
 * sits in a table cell. Two rows start with the DisplayNone class: one holds a "signature
 * embedded" checkbox and the other a signature file input. A row for the main form's button line
 * is built as well. Each initializer creates its element only while its field is null and links it
 * to a parent that is read from a field. Each container method assigns its own field before it
 * calls its children, so those children find a parent that is already set.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentOldAlternateUploadControllerGenerated : AlneDexMVCControllerBase<DocumentOldAlternateUploadModel>
    {

        /// <summary>
        /// Creates the checkbox bound to IsSigned. The null guard makes repeat calls do nothing, so
        /// later changes to the element are not overwritten.
        /// </summary>
        public virtual void InitializeHasSignatureElement()
        {
	        if (_chkHasSignature == null)
            {
                StringValueWrapper emptyString = "";
                _chkHasSignature = new MVCViewCheckBox("CommonLibrary.Documents.DocumentOldAlternateUpload.chkHasSignature")
		        {
					Controller = this,
					Id = "chkHasSignature",
					Name = "chkHasSignature",
					ValueNode = () => Model.Document.Value.IsSigned,
					ParentElement = _fdsESIFSP2GenTblESITTrESIR1TdESIC1,
					HelpText = (IValueWrapper<string>)emptyString,
					Title = (IValueWrapper<string>)emptyString,
				};
				// A click calls the client method SetVisibility without passing the element itself
				// as the first argument.
				_chkHasSignature.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {MethodName = "SetVisibility", InsertThisLiteralAsFirstArgument=false});
				// The node id is set only when all three checks pass: the document has a value,
				// IsSigned is not null, and IsSigned is enabled. The checks short-circuit in that
				// order, so IsSigned is never read on an empty document.
				if ((Model.Document.HasValue) && (!object.ReferenceEquals(Model.Document.Value.IsSigned, null)) && (Model.Document.Value.IsSigned.IsEnabled))
				{
					// The identifier wraps the IsSigned node and is named like the checkbox, which
					// ties the model node to this control.
					MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.Document.Value.IsSigned);
					id.Name = "chkHasSignature";
					Model.Document.Value.IsSigned.NodeId = id;
				}
            }
        }

        public virtual void InitializeESIFSP2GenESITESIR1ESIC2Element()
        {
	        if (_fdsESIFSP2GenTblESITTrESIR1TdESIC2 == null)
            {
                // Field cell of the first row. Its parent row is read from its field at this
                // moment, so that row should already exist.
                _fdsESIFSP2GenTblESITTrESIR1TdESIC2 = new MVCViewTableCell(null)
		        {
					Controller = this,
					Id = "fdsESIFSP2Gen_tblESIT_trESIR1_tdESIC2",
					CssClass = "Field",
					ParentElement = _fdsESIFSP2GenTblESITTrESIR1,
				};
				// A new child collection replaces any earlier one before the label is added. The
				// label field is filled by the next call and only then added to the collection.
				_fdsESIFSP2GenTblESITTrESIR1TdESIC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeHasSignatureTextElement();
				_fdsESIFSP2GenTblESITTrESIR1TdESIC2.ChildElements.Add(_lblHasSignatureText);
            }
        }

        public virtual void InitializeHasSignatureTextElement()
        {
	        if (_lblHasSignatureText == null)
            {
                // The implicit conversion wraps the literal, and one wrapper is shared by the help
                // text, the title and the text.
                StringValueWrapper textHasSignatureText = "My File is Digitally Signed";
                _lblHasSignatureText = new MVCViewLabel("CommonLibrary.Documents.DocumentOldAlternateUpload.lblHasSignatureText")
		        {
					Controller = this,
					Id = "lblHasSignatureText",
					ParentElement = _fdsESIFSP2GenTblESITTrESIR1TdESIC2,
					HelpText = (IValueWrapper<string>)textHasSignatureText,
					Title = (IValueWrapper<string>)textHasSignatureText,
					Text = (IValueWrapper<string>)textHasSignatureText,
				};
                // This branch runs only when the label text is a format wrapper. Each format value
                // becomes an object with an empty n and a v that holds the value, or an empty
                // string when the value is unset. For example, values "a" and unset give
                // [{n:"",v:"a"},{n:"",v:""}]. The list is stored as the data-sentencevalues
                // attribute.
                if (_lblHasSignatureText.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper = _lblHasSignatureText.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in valueWrapper.Values)
                    {
                        sentenceValues.Add(new {n = "", v = sentenceValue.HasValue ? sentenceValue.Value : ""});
                    }
                    _lblHasSignatureText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeESIFSP2GenESITESIR1ESIC3Element()
        {
	        if (_fdsESIFSP2GenTblESITTrESIR1TdESIC3 == null)
            {
                // Validation cell of the first row. It gets no child collection, so it renders
                // with no children here.
                _fdsESIFSP2GenTblESITTrESIR1TdESIC3 = new MVCViewTableCell(null)
		        {
					Controller = this,
					Id = "fdsESIFSP2Gen_tblESIT_trESIR1_tdESIC3",
					CssClass = "Validation",
					ParentElement = _fdsESIFSP2GenTblESITTrESIR1,
				};
            }
        }

        /// <summary>
        /// Row for the embedded-signature checkbox. It starts with the DisplayNone class.
        /// </summary>
        public virtual void InitializeSignatureEmbebbedRowElement()
        {
	        if (_trSignatureEmbebbedRow == null)
            {
                // The row field is assigned before its cells are built, because each cell takes
                // this row as its parent when it is created.
                _trSignatureEmbebbedRow = new MVCViewTableRow(null)
		        {
					Controller = this,
					Id = "trSignatureEmbebbedRow",
					CssClass = "DisplayNone",
					ParentElement = _fdsESIFSP2GenTblESIT,
				};
				_trSignatureEmbebbedRow.Cells = new MVCViewTableCellCollection();
				// Each cell is built and then added, in the order label, field, validation. That
				// order sets the column order.
				InitializeSignatureEmbebbedRowESIC4Element();
				_trSignatureEmbebbedRow.Cells.Add(_trSignatureEmbebbedRowTdESIC4);
				InitializeSignatureEmbebbedRowESIC5Element();
				_trSignatureEmbebbedRow.Cells.Add(_trSignatureEmbebbedRowTdESIC5);
				InitializeSignatureEmbebbedRowESIC6Element();
				_trSignatureEmbebbedRow.Cells.Add(_trSignatureEmbebbedRowTdESIC6);
            }
        }

        public virtual void InitializeSignatureEmbebbedRowESIC4Element()
        {
	        if (_trSignatureEmbebbedRowTdESIC4 == null)
            {
                // Label-class cell that holds the embedded-signature checkbox and takes the row
                // field as its parent.
                _trSignatureEmbebbedRowTdESIC4 = new MVCViewTableCell(null)
		        {
					Controller = this,
					Id = "trSignatureEmbebbedRow_tdESIC4",
					CssClass = "Label",
					ParentElement = _trSignatureEmbebbedRow,
				};
				_trSignatureEmbebbedRowTdESIC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSignatureEmbebbedElement();
				_trSignatureEmbebbedRowTdESIC4.ChildElements.Add(_chkSignatureEmbebbed);
            }
        }

        public virtual void InitializeSignatureEmbebbedElement()
        {
	        if (_chkSignatureEmbebbed == null)
            {
                StringValueWrapper emptyString = "";
                // This checkbox has no ValueNode, so it is not bound to any model node and no node
                // id is set for it.
                _chkSignatureEmbebbed = new MVCViewCheckBox("CommonLibrary.Documents.DocumentOldAlternateUpload.chkSignatureEmbebbed")
		        {
					Controller = this,
					Id = "chkSignatureEmbebbed",
					Name = "chkSignatureEmbebbed",
					ParentElement = _trSignatureEmbebbedRowTdESIC4,
					HelpText = (IValueWrapper<string>)emptyString,
					Title = (IValueWrapper<string>)emptyString,
				};
				// Clicking this checkbox calls the same client method as the has-signature
				// checkbox.
				_chkSignatureEmbebbed.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {MethodName = "SetVisibility", InsertThisLiteralAsFirstArgument=false});
            }
        }

        public virtual void InitializeSignatureEmbebbedRowESIC5Element()
        {
	        if (_trSignatureEmbebbedRowTdESIC5 == null)
            {
                // Field-class cell that holds the embedded-signature text label.
                _trSignatureEmbebbedRowTdESIC5 = new MVCViewTableCell(null)
		        {
					Controller = this,
					Id = "trSignatureEmbebbedRow_tdESIC5",
					CssClass = "Field",
					ParentElement = _trSignatureEmbebbedRow,
				};
				_trSignatureEmbebbedRowTdESIC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSignatureEmbebbedTextElement();
				_trSignatureEmbebbedRowTdESIC5.ChildElements.Add(_lblSignatureEmbebbedText);
            }
        }

        public virtual void InitializeSignatureEmbebbedTextElement()
        {
	        if (_lblSignatureEmbebbedText == null)
            {
                // Same label pattern as the has-signature text. The sentence-values attribute is
                // written only for a format wrapper.
                StringValueWrapper textSignatureEmbebbedText = "The Signature is not Embebbed";
                _lblSignatureEmbebbedText = new MVCViewLabel("CommonLibrary.Documents.DocumentOldAlternateUpload.lblSignatureEmbebbedText")
		        {
					Controller = this,
					Id = "lblSignatureEmbebbedText",
					ParentElement = _trSignatureEmbebbedRowTdESIC5,
					HelpText = (IValueWrapper<string>)textSignatureEmbebbedText,
					Title = (IValueWrapper<string>)textSignatureEmbebbedText,
					Text = (IValueWrapper<string>)textSignatureEmbebbedText,
				};
                // The attribute is set only when the text is a format wrapper.
                if (_lblSignatureEmbebbedText.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper = _lblSignatureEmbebbedText.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in valueWrapper.Values)
                    {
                        sentenceValues.Add(new {n = "", v = sentenceValue.HasValue ? sentenceValue.Value : ""});
                    }
                    _lblSignatureEmbebbedText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeSignatureEmbebbedRowESIC6Element()
        {
	        if (_trSignatureEmbebbedRowTdESIC6 == null)
            {
                // Validation cell for the embedded-signature row. No children are created for it.
                _trSignatureEmbebbedRowTdESIC6 = new MVCViewTableCell(null)
		        {
					Controller = this,
					Id = "trSignatureEmbebbedRow_tdESIC6",
					CssClass = "Validation",
					ParentElement = _trSignatureEmbebbedRow,
				};
            }
        }

        /// <summary>
        /// Row for choosing the signature file. It also starts with the DisplayNone class and is
        /// added under the same table as the embedded row.
        /// </summary>
        public virtual void InitializeSignatureFileRowElement()
        {
	        if (_trSignatureFileRow == null)
            {
                // The field is set before its cells are built, because the cells read it as their
                // parent.
                _trSignatureFileRow = new MVCViewTableRow(null)
		        {
					Controller = this,
					Id = "trSignatureFileRow",
					CssClass = "DisplayNone",
					ParentElement = _fdsESIFSP2GenTblESIT,
				};
				_trSignatureFileRow.Cells = new MVCViewTableCellCollection();
				// Cells are added in the order label, file placer, validation. The middle cell
				// uses a different naming pattern, but it sits in the same position as the other
				// rows' field cells.
				InitializeSignatureFileRowESIC7Element();
				_trSignatureFileRow.Cells.Add(_trSignatureFileRowTdESIC7);
				InitializeSignatureFilePlacerElement();
				_trSignatureFileRow.Cells.Add(_tdSignatureFilePlacer);
				InitializeSignatureFileRowESIC9Element();
				_trSignatureFileRow.Cells.Add(_trSignatureFileRowTdESIC9);
            }
        }

        public virtual void InitializeSignatureFileRowESIC7Element()
        {
	        if (_trSignatureFileRowTdESIC7 == null)
            {
                // Label-class cell holding the "Select File:" text.
                _trSignatureFileRowTdESIC7 = new MVCViewTableCell(null)
		        {
					Controller = this,
					Id = "trSignatureFileRow_tdESIC7",
					CssClass = "Label",
					ParentElement = _trSignatureFileRow,
				};
				_trSignatureFileRowTdESIC7.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSignatureFileTextElement();
				_trSignatureFileRowTdESIC7.ChildElements.Add(_lblSignatureFileText);
            }
        }

        public virtual void InitializeSignatureFileTextElement()
        {
	        if (_lblSignatureFileText == null)
            {
                StringValueWrapper textSignatureFileText = "Select File:";
                // Same label pattern as above. Only a format wrapper produces the
                // data-sentencevalues attribute.
                _lblSignatureFileText = new MVCViewLabel("CommonLibrary.Documents.DocumentOldAlternateUpload.lblSignatureFileText")
		        {
					Controller = this,
					Id = "lblSignatureFileText",
					ParentElement = _trSignatureFileRowTdESIC7,
					HelpText = (IValueWrapper<string>)textSignatureFileText,
					Title = (IValueWrapper<string>)textSignatureFileText,
					Text = (IValueWrapper<string>)textSignatureFileText,
				};
                // The attribute is set only when the text is a format wrapper.
                if (_lblSignatureFileText.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper = _lblSignatureFileText.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in valueWrapper.Values)
                    {
                        sentenceValues.Add(new {n = "", v = sentenceValue.HasValue ? sentenceValue.Value : ""});
                    }
                    _lblSignatureFileText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeSignatureFilePlacerElement()
        {
	        if (_tdSignatureFilePlacer == null)
            {
                // Field-class cell that holds the file input. It is assigned before the input,
                // which reads it as its parent.
                _tdSignatureFilePlacer = new MVCViewTableCell(null)
		        {
					Controller = this,
					Id = "tdSignatureFilePlacer",
					CssClass = "Field",
					ParentElement = _trSignatureFileRow,
				};
				_tdSignatureFilePlacer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSignatureFileElement();
				_tdSignatureFilePlacer.ChildElements.Add(_flSignatureFile);
            }
        }

        public virtual void InitializeSignatureFileElement()
        {
	        if (_flSignatureFile == null)
            {
                StringValueWrapper emptyString = "";
                // File input with empty help text and title. Its name is the form key the upload
                // is posted under.
                _flSignatureFile = new MVCViewFile("CommonLibrary.Documents.DocumentOldAlternateUpload.flSignatureFile")
		        {
					Controller = this,
					Id = "flSignatureFile",
					Name = "flSignatureFile",
					ParentElement = _tdSignatureFilePlacer,
					HelpText = (IValueWrapper<string>)emptyString,
					Title = (IValueWrapper<string>)emptyString,
				};
				// Adds an extra attribute to the input. The key and the value are both value
				// wrappers, which makes this an accept attribute with the value xml.
				_flSignatureFile.AddAttributes[(new StringValueWrapper("accept"))] = (new StringValueWrapper("xml"));
            }
        }

        public virtual void InitializeSignatureFileRowESIC9Element()
        {
	        if (_trSignatureFileRowTdESIC9 == null)
            {
                // Validation cell for the file row. No children are created for it.
                _trSignatureFileRowTdESIC9 = new MVCViewTableCell(null)
		        {
					Controller = this,
					Id = "trSignatureFileRow_tdESIC9",
					CssClass = "Validation",
					ParentElement = _trSignatureFileRow,
				};
            }
        }

        /// <summary>
        /// Builds the button-line row of the main form table. It has no CSS class, so it is visible
        /// from the start.
        /// </summary>
        public virtual void InitializeMainFormMainTableUPLButtonLineElement()
        {
	        if (_frmMainFormTblMainTableTrUPLButtonLine == null)
            {
                // The row field is assigned before its single cell is built and added, so the cell
                // can take the row as its parent.
                _frmMainFormTblMainTableTrUPLButtonLine = new MVCViewTableRow(null)
		        {
					Controller = this,
					Id = "frmMainForm_tblMainTable_trUPLButtonLine",
					ParentElement = _frmMainFormTblMainTable,
				};
				_frmMainFormTblMainTableTrUPLButtonLine.Cells = new MVCViewTableCellCollection();
				// Only one cell is created for this row, and it is added right after it is
				// initialized.
				InitializeMainFormMainTableUPLButtonLineUPLBLC1Element();
				_frmMainFormTblMainTableTrUPLButtonLine.Cells.Add(_frmMainFormTblMainTableTrUPLButtonLineTdUPLBLC1);
            }
        }
	}
}
