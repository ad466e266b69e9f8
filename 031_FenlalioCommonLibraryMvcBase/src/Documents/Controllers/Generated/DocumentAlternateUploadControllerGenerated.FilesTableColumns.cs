/*
 * Builds, on first request, the view elements that tell the user no files were added, and the
 * header row of the files table. Two no-files messages are created: a drag-and-drop one and a
 * plain one, and Model.ClientHasOldIE decides which of them is visible. Every Initialize method
 * creates its element only while its backing field is null, so repeated calls reuse the first
 * instance. Containers assign their own field before calling child initializers, because each
 * child takes the parent field as its ParentElement when it is created. The no-files spans and the
 * table read _divDropZoneDivNoFilesAdded and _divDropZone, so those divs need to exist first for
 * the parent links to be set.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentAlternateUploadControllerGenerated : AlneDexMVCControllerBase<DocumentAlternateUploadModel>
	{
		/// <summary>
		/// Creates the drag-and-drop variant of the no-files message. Its text, help text and
		/// tooltip all come from the "NoFileSelectedDragDrop" placeholder.
		/// </summary>
		public virtual void InitializeNoFilesAddedDragDropSpanElement()
		{
			// The null check makes this lazy: a second call leaves the existing span and its
			// settings untouched.
			if (this._spnNoFilesAddedDragDropSpan == null)
			{
				this._spnNoFilesAddedDragDropSpan = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnNoFilesAddedDragDropSpan",
					CssClass = "file-upload-no-files",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Visible unless the model reports an old IE client. A null wrapper or an
						// inner false gives true, and an inner true gives false. The lambda runs
						// when the wrapper is read, so it sees the model as it is at that moment,
						// not as it was when the span was built.
						return
							!this.Model.ClientHasOldIE.HasValue ||
							 (this.Model.ClientHasOldIE.HasValue && !this.Model.ClientHasOldIE.Value.Value);
					}),
					ParentElement = _divDropZoneDivNoFilesAdded,
					HelpText = InitializePerspectivePlaceholderHelpText("NoFileSelectedDragDrop"),
					Title = InitializePerspectivePlaceholderToolTip("NoFileSelectedDragDrop"),
				};
				// Text is filled after construction because the placeholder call takes the span
				// itself as an argument, which the object initializer cannot yet supply.
				this._spnNoFilesAddedDragDropSpan.Text = InitializePerspectivePlaceholderValue("NoFileSelectedDragDrop", this._spnNoFilesAddedDragDropSpan);
				InitializePerspectivePlaceholderValue("NoFileSelectedDragDrop", this._spnNoFilesAddedDragDropSpan);
			}
		}
		/// <summary>
		/// Creates the plain no-files message, the counterpart of the drag-and-drop span above.
		/// </summary>
		public virtual void InitializeNoFilesAddedSpanElement()
		{
			if (this._spnNoFilesAddedSpan == null)
			{
				this._spnNoFilesAddedSpan = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnNoFilesAddedSpan",
					CssClass = "file-upload-no-files",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Exact complement of the drag-and-drop span's condition: true only when
						// ClientHasOldIE has a value whose inner flag is true. So one span or the
						// other is visible, not both.
						return
							(this.Model.ClientHasOldIE.HasValue && this.Model.ClientHasOldIE.Value.Value);
					}),
					ParentElement = _divDropZoneDivNoFilesAdded,
					HelpText = InitializePerspectivePlaceholderHelpText("NoFileSelected"),
					Title = InitializePerspectivePlaceholderToolTip("NoFileSelected"),
				};
				// Assigned after construction for the same reason as the drag-and-drop text: the
				// placeholder call needs the span instance.
				this._spnNoFilesAddedSpan.Text = InitializePerspectivePlaceholderValue("NoFileSelected", this._spnNoFilesAddedSpan);
				InitializePerspectivePlaceholderValue("NoFileSelected", this._spnNoFilesAddedSpan);
			}
		}
		/// <summary>
		/// Builds the files table under the drop zone, with the header row as its first child. The
		/// "hide" class is part of the table's CSS from the start.
		/// </summary>
		public virtual void InitializeFilesTableElement()
		{
			if (this._tblFilesTable == null)
			{
				this._tblFilesTable = new MVCViewTable()
				{
					Controller = this,
					Id = "tblFilesTable",
					CssClass = "table-condensed FenlalioGrid hide files-list",
					ParentElement = _divDropZone,
				};
				// The child collection must exist before the header is added. _tblFilesTable is
				// already assigned above, so the header row picks it up as its ParentElement.
				this._tblFilesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFilesTableHeaderElement();
				// If the header row was created earlier by a direct call, the null check in its
				// initializer skips creation. That existing row, with whatever ParentElement it
				// got then, is what gets added here.
				this._tblFilesTable.ChildElements.Add(this._trFilesTableHeader);
			}
		}
		/// <summary>
		/// Builds the header row and its cells. Each cell initializer runs before its Add, so the
		/// field is populated when it is added.
		/// </summary>
		public virtual void InitializeFilesTableHeaderElement()
		{
			if (this._trFilesTableHeader == null)
			{
				this._trFilesTableHeader = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trFilesTableHeader",
					ParentElement = _tblFilesTable,
				};
				// Cells are added in this sequence: name, classification, description,
				// save-to-company-docs, signature, progress, retry, delete, upload.
				this._trFilesTableHeader.Cells = new MVCViewTableCellCollection();
				this.InitializeFileNameColElement();
				this._trFilesTableHeader.Cells.Add(this._thFileNameCol);

				this.InitializeDocClassifColElement();
				this._trFilesTableHeader.Cells.Add(this._thDocClassifCol);
				this.InitializeFileDescriptionColElement();
				this._trFilesTableHeader.Cells.Add(this._thFileDescriptionCol);
				this.InitializeFileAddToCompanyDocsColElement();
				this._trFilesTableHeader.Cells.Add(this._thFileAddToCompanyDocsCol);
				this.InitializeSignatureColElement();
				this._trFilesTableHeader.Cells.Add(this._thSignatureCol);
				this.InitializeProgressColElement();
				this._trFilesTableHeader.Cells.Add(this._thProgressCol);
				this.InitializeRetryColElement();
				this._trFilesTableHeader.Cells.Add(this._thRetryCol);
				this.InitializeDeleteColElement();
				this._trFilesTableHeader.Cells.Add(this._thDeleteCol);
				this.InitializeUploadColElement();
				this._trFilesTableHeader.Cells.Add(this._thUploadCol);
			}
		}
		/// <summary>
		/// Header cell for the file name column, holding a single label span.
		/// </summary>
		public virtual void InitializeFileNameColElement()
		{
			if (this._thFileNameCol == null)
			{
				this._thFileNameCol = new MVCViewTableHeaderCell()
				{
					Controller = this,
					Id = "thFileNameCol",
					CssClass = "file-upload-col-name",
					ParentElement = _trFilesTableHeader,
				};
				this._thFileNameCol.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFileNameColSpanElement();
				this._thFileNameCol.ChildElements.Add(this._spnFileNameColSpan);
			}
		}
		public virtual void InitializeFileNameColSpanElement()
		{
			if (this._spnFileNameColSpan == null)
			{
				// One wrapper instance backs HelpText, Title and Text, so the label, its help text
				// and its tooltip all start as the same default string.
				StringValueWrapper _placeholderStringValue = new StringValueWrapper("File");
				this._spnFileNameColSpan = new MVCViewSpan("CommonLibrary.Documents.DocumentAlternateUpload.spnFileNameColSpan")
				{
					Controller = this,
					Id = "spnFileNameColSpan",
					ParentElement = _thFileNameCol,
					HelpText = _placeholderStringValue,
					Title = _placeholderStringValue,
					Text = _placeholderStringValue,
				};
				 // Only when Text is a format wrapper are its arguments exported. Each entry
				 // becomes an object with an empty description and its value, and the list is
				 // serialized into the data-sentencevalues attribute. Example: values "a" and one
				 // without a value give two entries, with value "a" and value "".
				 if (this._spnFileNameColSpan.Text is StringFormatValueWrapper) { 
					List<object> _SentenceValues = new List<object>();
					StringFormatValueWrapper _SentenceWrapper = this._spnFileNameColSpan.Text as StringFormatValueWrapper;
					// _str.HasValue separates entries without a value, which are written as an
					// empty string instead of null.
					foreach (var _str in _SentenceWrapper.Values) {
						_SentenceValues.Add(new
									{
										description = string.Empty,
										value = _str.HasValue ? _str.Value : string.Empty,
									});
					}
					this._spnFileNameColSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_SentenceValues);
				 }
			}
		}
		/// <summary>
		/// Header cell for the document classification column, built the same way as the file name
		/// cell.
		/// </summary>
		public virtual void InitializeDocClassifColElement()
		{
			if (this._thDocClassifCol == null)
			{
				this._thDocClassifCol = new MVCViewTableHeaderCell()
				{
					Controller = this,
					Id = "thDocClassifCol",
					CssClass = "file-upload-col-docClassif ",
					ParentElement = _trFilesTableHeader,
				};
				this._thDocClassifCol.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDocClassifColSpanElement();
				this._thDocClassifCol.ChildElements.Add(this._spnDocClassifColSpan);
			}
		}
		public virtual void InitializeDocClassifColSpanElement()
		{
			if (this._spnDocClassifColSpan == null)
			{
				// Same label pattern as the file name span, with "Doc Classification" as the
				// shared default for text, help text and tooltip.
				StringValueWrapper _placeholderStringValue = new StringValueWrapper("Doc Classification");
				this._spnDocClassifColSpan = new MVCViewSpan("CommonLibrary.Documents.DocumentAlternateUpload.spnDocClassifColSpan")
				{
					Controller = this,
					Id = "spnDocClassifColSpan",
					ParentElement = _thDocClassifCol,
					HelpText = _placeholderStringValue,
					Title = _placeholderStringValue,
					Text = _placeholderStringValue,
				};
				 // Same sentence-value export as for the file name label, applied to the
				 // classification label's format arguments.
				 if (this._spnDocClassifColSpan.Text is StringFormatValueWrapper) { 
					List<object> _SentenceValues = new List<object>();
					StringFormatValueWrapper _SentenceWrapper = this._spnDocClassifColSpan.Text as StringFormatValueWrapper;
					foreach (var _str in _SentenceWrapper.Values) {
						_SentenceValues.Add(new
									{
										description = string.Empty,
										value = _str.HasValue ? _str.Value : string.Empty,
									});
					}
					this._spnDocClassifColSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_SentenceValues);
				 }
			}
		}
		/// <summary>
		/// Header cell for the description column, holding one label span.
		/// </summary>
		public virtual void InitializeFileDescriptionColElement()
		{
			if (this._thFileDescriptionCol == null)
			{
				this._thFileDescriptionCol = new MVCViewTableHeaderCell()
				{
					Controller = this,
					Id = "thFileDescriptionCol",
					CssClass = "file-upload-col-description",
					ParentElement = _trFilesTableHeader,
				};
				this._thFileDescriptionCol.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFileDescriptionColSpanElement();
				this._thFileDescriptionCol.ChildElements.Add(this._spnFileDescriptionColSpan);
			}
		}
		public virtual void InitializeFileDescriptionColSpanElement()
		{
			if (this._spnFileDescriptionColSpan == null)
			{
				// The default "Description" serves as text, help text and tooltip until replaced.
				StringValueWrapper _placeholderStringValue = new StringValueWrapper("Description");
				this._spnFileDescriptionColSpan = new MVCViewSpan("CommonLibrary.Documents.DocumentAlternateUpload.spnFileDescriptionColSpan")
				{
					Controller = this,
					Id = "spnFileDescriptionColSpan",
					ParentElement = _thFileDescriptionCol,
					HelpText = _placeholderStringValue,
					Title = _placeholderStringValue,
					Text = _placeholderStringValue,
				};
				 // Sentence-value export for the description label, as for the other column
				 // labels.
				 if (this._spnFileDescriptionColSpan.Text is StringFormatValueWrapper) { 
					List<object> _SentenceValues = new List<object>();
					StringFormatValueWrapper _SentenceWrapper = this._spnFileDescriptionColSpan.Text as StringFormatValueWrapper;
					foreach (var _str in _SentenceWrapper.Values) {
						_SentenceValues.Add(new
									{
										description = string.Empty,
										value = _str.HasValue ? _str.Value : string.Empty,
									});
					}
					this._spnFileDescriptionColSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_SentenceValues);
				 }
			}
		}
		/// <summary>
		/// Header cell for the save-to-company-docs column, whose visibility depends on
		/// Model.SaveToCompanyDocs.
		/// </summary>
		public virtual void InitializeFileAddToCompanyDocsColElement()
		{
			if (this._thFileAddToCompanyDocsCol == null)
			{
				this._thFileAddToCompanyDocsCol = new MVCViewTableHeaderCell()
				{
					Controller = this,
					Id = "thFileAddToCompanyDocsCol",
					CssClass = "file-upload-col-confidential",
					ParentElement = _trFilesTableHeader,
				};
				// Hidden only when the flag is set and false; an unset flag or true leaves the
				// column shown. This check is made once, when the cell is created, unlike the
				// delegate-based visibility of the no-files spans.
				if (this.Model.SaveToCompanyDocs.HasValue)
				{
					if (!this.Model.SaveToCompanyDocs.Value.Value)
					{
						// Hiding is done with an inline style attribute, so the cell still exists
						// in the element tree and keeps its label child.
						this._thFileAddToCompanyDocsCol.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("display:none;");
					}
				}
				this._thFileAddToCompanyDocsCol.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFileAddToCompanyDocsColSpanElement();
				this._thFileAddToCompanyDocsCol.ChildElements.Add(this._spnFileAddToCompanyDocsColSpan);
			}
		}
		public virtual void InitializeFileAddToCompanyDocsColSpanElement()
		{
			if (this._spnFileAddToCompanyDocsColSpan == null)
			{
				// The default "Save to CompanyDocs" serves as text, help text and tooltip.
				StringValueWrapper _placeholderStringValue = new StringValueWrapper("Save to CompanyDocs");
				this._spnFileAddToCompanyDocsColSpan = new MVCViewSpan("CommonLibrary.Documents.DocumentAlternateUpload.spnFileAddToCompanyDocsColSpan")
				{
					Controller = this,
					Id = "spnFileAddToCompanyDocsColSpan",
					ParentElement = _thFileAddToCompanyDocsCol,
					HelpText = _placeholderStringValue,
					Title = _placeholderStringValue,
					Text = _placeholderStringValue,
				};
				 // Sentence-value export for the company-docs label, as for the other column
				 // labels.
				 if (this._spnFileAddToCompanyDocsColSpan.Text is StringFormatValueWrapper) { 
					List<object> _SentenceValues = new List<object>();
					StringFormatValueWrapper _SentenceWrapper = this._spnFileAddToCompanyDocsColSpan.Text as StringFormatValueWrapper;
					foreach (var _str in _SentenceWrapper.Values) {
						_SentenceValues.Add(new
									{
										description = string.Empty,
										value = _str.HasValue ? _str.Value : string.Empty,
									});
					}
					this._spnFileAddToCompanyDocsColSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_SentenceValues);
				 }
			}
		}
		/// <summary>
		/// Header cell for the signature column.
		/// </summary>
		public virtual void InitializeSignatureColElement()
		{
			if (this._thSignatureCol == null)
			{
				this._thSignatureCol = new MVCViewTableHeaderCell()
				{
					Controller = this,
					Id = "thSignatureCol",
					CssClass = "file-upload-col-signature",
					ParentElement = _trFilesTableHeader,
				};
				// No model flag is checked here, so every newly created signature cell carries
				// display:none, unlike the company-docs column.
				this._thSignatureCol.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("display:none;");
				this._thSignatureCol.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeSignatureColSpanElement();
				this._thSignatureCol.ChildElements.Add(this._spnSignatureColSpan);
			}
		}
		public virtual void InitializeSignatureColSpanElement()
		{
			if (this._spnSignatureColSpan == null)
			{
				// The default "Signature File" serves as text, help text and tooltip.
				StringValueWrapper _placeholderStringValue = new StringValueWrapper("Signature File");
				this._spnSignatureColSpan = new MVCViewSpan("CommonLibrary.Documents.DocumentAlternateUpload.spnSignatureColSpan")
				{
					Controller = this,
					Id = "spnSignatureColSpan",
					ParentElement = _thSignatureCol,
					HelpText = _placeholderStringValue,
					Title = _placeholderStringValue,
					Text = _placeholderStringValue,
				};
				 // Sentence-value export for the signature label, identical in shape to the other
				 // column labels.
				 if (this._spnSignatureColSpan.Text is StringFormatValueWrapper) { 
					List<object> _SentenceValues = new List<object>();
					StringFormatValueWrapper _SentenceWrapper = this._spnSignatureColSpan.Text as StringFormatValueWrapper;
					foreach (var _str in _SentenceWrapper.Values) {
						_SentenceValues.Add(new
									{
										description = string.Empty,
										value = _str.HasValue ? _str.Value : string.Empty,
									});
					}
					this._spnSignatureColSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_SentenceValues);
				 }
			}
		}
	}
}
