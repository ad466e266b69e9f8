/*
 * Builds the Size, Status and Uploaded By rows of the document information table in the document
 * edit screen, as a tree of view elements held in fields of the controller. Each initializer
 * creates its element only while its field is still null, so repeated calls return without change
 * and each element is built once. A row initializer creates its cell collection, then calls each
 * cell initializer and adds the cell in label, field, validation order. Children take their
 * ParentElement from the parent's field at the moment they are built, so parents must be
 * initialized before their children. Text boxes bind to model nodes and tag enabled nodes with an
 * identifier that carries the field's name, label and sentence code.
 */
#pragma warning disable CS1591
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	using System.Collections.Generic;


	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Helpers;
	
	public abstract partial class DocumentEditControllerGenerated : AlneDexMVCControllerBase<MvcBase.Documents.Models.DocumentEditModel>
	{
		#region Element Declarations
		/// <summary>
		/// Every field below starts null and is assigned once by its matching Initialize method;
		/// that null check is what lets initializers call each other freely without building
		/// duplicates.
		/// </summary>
		protected MVCViewTable _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable;
		protected MVCViewTableRow _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell1;
		/// <summary>
		/// Label and text box of one row are linked both ways: the label stores the text box id as
		/// a string, and the text box holds a reference to the label object.
		/// </summary>
		protected MVCViewLabel _lblSizeLabel;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell2;
		protected MVCViewTextBox _txtSize;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell3;
		protected MVCViewTableRow _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell1;
		protected MVCViewLabel _lblStatusLabel;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell2;
		protected MVCViewTextBox _txtStatus;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell3;
		protected MVCViewTableRow _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell1;
		protected MVCViewLabel _lblUploadedByLabel;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell2;
		protected MVCViewTableCell _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell3;
		#endregion
		#region Element Initialization
		/// <summary>
		/// Builds the caption for the Size text box; its sentence code is the text box's code, so
		/// the label and field share one translation key.
		/// </summary>
		public virtual void InitializeSizeLabelElement() {
			if (_lblSizeLabel == null) {
				// Registers the screen code whose sentences this label uses; the same code is also
				// registered by the Status label initializer.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Documents.DocumentEdit");
				_lblSizeLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentEdit.txtSize") {
					Controller = this,
					Id = "lblSizeLabel",
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell1,
					AssociatedElementId = "txtSize",
			};
				// The caption is fixed text here; the branch below only does work when Text holds
				// a format wrapper with values.
				_lblSizeLabel.Text = new StringValueWrapper("Size:");
				// For a format wrapper, each value becomes an entry with an empty Name, and a
				// value with no content becomes an empty string. For example, values "3" and one
				// missing give [{Name:"",Value:"3"},{Name:"",Value:""}], which is serialized into
				// the data-sentencevalues attribute.
				if (_lblSizeLabel.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<object>();
					var stringFormatValues = (_lblSizeLabel.Text as StringFormatValueWrapper);
					foreach (var stringFormatValue in stringFormatValues.Values) {
						sentenceValues.Add(new { Name = "", Value = stringFormatValue.HasValue ? stringFormatValue.Value : "" });
					}
					_lblSizeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		/// <summary>
		/// Field cell of row 4: the cell is assigned to its field before InitializeSizeElement
		/// runs, so the text box picks it up as its ParentElement.
		/// </summary>
		public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow4Cell2Element() {
			if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell2 == null) {
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell2 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow4_tdCell2",
					CssClass = "Field",
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4,
				};
				// The child collection must exist before the Add below; the text box is added
				// after its initializer so the field is not null.
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSizeElement();
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell2.ChildElements.Add(_txtSize);
			}
		}
		/// <summary>
		/// Creates the Size text box bound to the Size node of the document being edited.
		/// </summary>
		public virtual void InitializeSizeElement() {
			if (_txtSize == null) {
				// One wrapper instance serves as both HelpText and Title, so both start as the
				// same empty text.
				var wrapperDefaultValue = new StringValueWrapper("");
				// ValueNode re-reads the model each time it is called, while Value keeps the node
				// that was current when the box was built.
				_txtSize = new MVCViewTextBox("CommonLibrary.Documents.DocumentEdit.txtSize") {
					Controller = this,
					Id = "txtSize",
					Name = "txtSize",
					ValueNode = () => { return Model.DocumentToEdit.Value.Size;},
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell2,
					HelpText = wrapperDefaultValue,
					Title = wrapperDefaultValue,
					Value = Model.DocumentToEdit.Value.Size,
				};
				// Takes whatever the label field holds now; if the label initializer has not run
				// yet, this stays null, because the link is set only here.
				_txtSize.AssociatedLabel = _lblSizeLabel;
				// The identifier is attached only when the edited document is present, its Size
				// node is not null and the node is enabled; otherwise the node keeps its existing
				// NodeId.
				if (Model.DocumentToEdit.HasValue && !ReferenceEquals(Model.DocumentToEdit.Value.Size, null) && Model.DocumentToEdit.Value.Size.IsEnabled) {
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.DocumentToEdit.Value.Size);
					nodeIdentifier.Name = "txtSize";
					nodeIdentifier.Label = new StringValueWrapper("Size:");
					nodeIdentifier.SentenceCode = new StringValueWrapper("CommonLibrary.Documents.DocumentEdit.txtSize");
					// Storing the identifier on the model node connects the node back to this
					// box's name, label text and sentence code.
					Model.DocumentToEdit.Value.Size.NodeId = nodeIdentifier;
				}
			}
		}
		/// <summary>
		/// Validation cell of row 4; it gets no child collection here and is left empty.
		/// </summary>
		public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow4Cell3Element() {
			if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell3 == null) {
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell3 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow4_tdCell3",
					CssClass = "Validation",
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4,
				};
			}
		}
		/// <summary>
		/// Row 5 holds the Status caption, field and validation cells, and its parent is whatever
		/// the table field holds at this point.
		/// </summary>
		public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow5Element() {
			if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5 == null) {
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5 = new MVCViewTableRow(null) {
					Controller = this,
					Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow5",
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable,
				};
				// The collection is created before any cell is added, and the order of the Add
				// calls sets the column order of the row.
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5.Cells = new MVCViewTableCellCollection();
				InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow5Cell1Element();
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell1);
				InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow5Cell2Element();
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell2);
				InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow5Cell3Element();
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell3);
			}
		}
		/// <summary>
		/// Label cell of row 5; assigning the field first makes it the ParentElement of the Status
		/// label built next.
		/// </summary>
		public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow5Cell1Element() {
			if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell1 == null) {
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow5_tdCell1",
					CssClass = "Label",
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5,
				};
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeStatusLabelElement();
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell1.ChildElements.Add(_lblStatusLabel);
			}
		}
		/// <summary>
		/// Same pattern as the Size label, with the Status sentence code and the caption "Status:".
		/// </summary>
		public virtual void InitializeStatusLabelElement() {
			if (_lblStatusLabel == null) {
				IncludedScreenCodes.AddIfNew("CommonLibrary.Documents.DocumentEdit");
				_lblStatusLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentEdit.txtStatus") {
					Controller = this,
					Id = "lblStatusLabel",
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell1,
					AssociatedElementId = "txtStatus",
			};
				_lblStatusLabel.Text = new StringValueWrapper("Status:");
				// Same serialization of format values into data-sentencevalues as for the Size
				// label.
				if (_lblStatusLabel.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<object>();
					var stringFormatValues = (_lblStatusLabel.Text as StringFormatValueWrapper);
					foreach (var stringFormatValue in stringFormatValues.Values) {
						sentenceValues.Add(new { Name = "", Value = stringFormatValue.HasValue ? stringFormatValue.Value : "" });
					}
					_lblStatusLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		/// <summary>
		/// Field cell of row 5; it wraps the Status text box in the same way the row 4 cell wraps
		/// Size.
		/// </summary>
		public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow5Cell2Element() {
			if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell2 == null) {
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell2 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow5_tdCell2",
					CssClass = "Field",
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5,
				};
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeStatusElement();
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell2.ChildElements.Add(_txtStatus);
			}
		}
		/// <summary>
		/// Unlike Size, Status binds straight to a node on the model, not to a node inside
		/// DocumentToEdit.
		/// </summary>
		public virtual void InitializeStatusElement() {
			if (_txtStatus == null) {
				var wrapperDefaultValue = new StringValueWrapper("");
				// ValueNode reads Model.Status again on each call; Value holds the node as it was
				// at creation.
				_txtStatus = new MVCViewTextBox("CommonLibrary.Documents.DocumentEdit.txtStatus") {
					Controller = this,
					Id = "txtStatus",
					Name = "txtStatus",
					ValueNode = () => { return Model.Status;},
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell2,
					HelpText = wrapperDefaultValue,
					Title = wrapperDefaultValue,
					Value = Model.Status,
				};
				// The Status label is built in cell 1, which row 5 initializes before cell 2, so
				// when the row builds the cells this link finds the label.
				_txtStatus.AssociatedLabel = _lblStatusLabel;
				// Only a non-null, enabled Status node receives the identifier; no check on
				// DocumentToEdit is needed because the node is read from the model itself.
				if (!ReferenceEquals(Model.Status, null) && Model.Status.IsEnabled) {
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.Status);
					nodeIdentifier.Name = "txtStatus";
					nodeIdentifier.Label = new StringValueWrapper("Status:");
					nodeIdentifier.SentenceCode = new StringValueWrapper("CommonLibrary.Documents.DocumentEdit.txtStatus");
					Model.Status.NodeId = nodeIdentifier;
				}
			}
		}
		/// <summary>
		/// Validation cell of row 5, created without children, as in row 4.
		/// </summary>
		public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow5Cell3Element() {
			if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell3 == null) {
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell3 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow5_tdCell3",
					CssClass = "Validation",
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5,
				};
			}
		}
		/// <summary>
		/// Row 6 follows the same layout for the Uploaded By entry: caption cell, field cell,
		/// validation cell.
		/// </summary>
		public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow6Element() {
			if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6 == null) {
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6 = new MVCViewTableRow(null) {
					Controller = this,
					Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow6",
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable,
				};
				// Cells are added right after each initializer returns, so every slot receives an
				// element that has just been built.
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6.Cells = new MVCViewTableCellCollection();
				InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow6Cell1Element();
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell1);
				InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow6Cell2Element();
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell2);
				InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow6Cell3Element();
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell3);
			}
		}
		/// <summary>
		/// Label cell of row 6; it holds the Uploaded By caption label.
		/// </summary>
		public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow6Cell1Element() {
			if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell1 == null) {
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow6_tdCell1",
					CssClass = "Label",
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6,
				};
				// The child collection is created before the label initializer runs, and the label
				// is added once that initializer has set the field.
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeUploadedByLabelElement();
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell1.ChildElements.Add(_lblUploadedByLabel);
			}
		}
		#endregion
		#region Abstract Methods
		#endregion
	}
}
#pragma warning restore CS1591
