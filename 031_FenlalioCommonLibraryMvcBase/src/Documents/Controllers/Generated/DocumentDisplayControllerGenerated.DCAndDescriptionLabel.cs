/*
 * Builds, on first use, the part of a document display page that shows a document's classification
 * and description as labelled fields in a table. The table node creates its eight rows in order,
 * and each row creates its cells. The label and field cells create the label and text box they
 * hold. Every initializer is lazy: it builds its node only while the backing field is null, wires
 * ParentElement to the parent's field, and returns. The caller then appends that field to its own
 * child list. The classification text box reads its value from the model and is tied to its label
 * and to a node identifier.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{		
	/// <summary>
    /// This is auto generated class. All changes will be wiped out with each subsequent code generation.
    /// </summary>
	public abstract partial class DocumentDisplayControllerGenerated : AlneDexMVCControllerBase<DocumentDisplayModel>
	{
    // BEGIN: Known properties and methods
    /* 1. Known UI Elements:
     * UI Element: tdCTC1
     * UI Element: fdsDocumentInformationFieldSet
     * UI Element: tblDocumentInformationTable
     * UI Element: trRow0
     * UI Element: tdCell1
     * UI Element: lblDCLabel
     * UI Element: tdCell2
     * UI Element: txtDC
     * UI Element: tdCell3
     * UI Element: trRow1
     * UI Element: tdCell1
     * UI Element: lblDescriptionLabel
     * UI Element: tdCell2
     * UI Element: txtDescription
     */
		#region UI Elements		
		#region tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable

		/// <summary>
		/// Provides initialization of TdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable UI Element.
		/// </summary>
		public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableElement()
		{
			// The null check makes the whole subtree build once per controller instance, so a
			// repeat call returns without adding the rows a second time. A subclass that
			// pre-populates this field skips the row setup below entirely.
			if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable == null)
			{                
				// ParentElement reads the fieldset field at this moment, so the fieldset should
				// already exist when this runs, or the table keeps a null parent.
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable = new MVCViewTable()
				{
					Controller = this,					Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable",
					CssClass = "Form",
					ParentElement = _tdCTC1FdsDocumentInformationFieldSet
				};
				
				
				
				((MVCViewCompositeElement<MVCViewElement>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable).ChildElements = new MVCViewElementCollection<MVCViewElement>();            
				
				// Each row initializer runs before its Add, because the Add reads the row field
				// that the initializer just set. The cast through CustomList only works if the
				// MVCViewElementCollection assigned above is a CustomList.
				InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow0Element();
				((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable).ChildElements).Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0);
				// Rows are appended in call order, so row 1 (description) renders after row 0
				// (classification). Reordering these pairs reorders the rendered rows.
				InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow1Element();
				((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable).ChildElements).Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1);
				// Rows 2 to 7 follow the same initialize-then-append pattern. Their position in
				// ChildElements is fixed by this sequence.
				InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow2Element();
				((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable).ChildElements).Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2);
				InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow3Element();
				((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable).ChildElements).Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3);
				InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow4Element();
				((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable).ChildElements).Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4);
				InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow5Element();
				((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable).ChildElements).Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5);
				InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow6Element();
				((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable).ChildElements).Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6);
				InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow7Element();
				((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable).ChildElements).Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7);
			}
		}

		#region tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable / trRow0

		/// <summary>
		/// Provides initialization of TdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0 UI Element.
		/// </summary>
		public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow0Element()
		{
			// This guard means that if this row was created earlier, the table's Add still appends
			// the existing instance. It does not create a fresh row.
			if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0 == null)
			{
				// The table field is already assigned by the time the table calls this, so
				// ParentElement links back to the live table object.
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0 = new MVCViewTableRow()
				{
					Controller = this,					Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow0",
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable
				};

				// The row gets a fresh, empty cell collection before any cells are added. The
				// three Adds below rely on it being non-null.
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0.Cells = new MVCViewTableCellCollection();

				// Each row uses the same three-cell layout: a "Label" cell, then a "Field" cell,
				// then a "Validation" cell, appended in that order.
				InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow0Cell1Element();
				((CustomList<MVCViewTableCell>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0.Cells).Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell1);
				InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow0Cell2Element();
				((CustomList<MVCViewTableCell>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0.Cells).Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell2);
				// The third cell is added with no contents of its own. Its CssClass marks it as
				// the slot next to the field.
				InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow0Cell3Element();
				((CustomList<MVCViewTableCell>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0.Cells).Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell3);
			}
		}

		#region tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable / trRow0 / tdCell1

		/// <summary>
		/// Provides initialization of TdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell1 UI Element.
		/// </summary>
		public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow0Cell1Element()
		{
			// The label cell is created once. Later calls leave the existing cell and its children
			// untouched.
			if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell1 == null)
			{
				// The Id joins the full path of container names with underscores, e.g.
				// "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow0_tdCell1".
				// This keeps it distinct from the row 1 cell with the same short name.
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell1 = new MVCViewTableCell()
				{
					Controller = this,					Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow0_tdCell1",
					CssClass = "Label",
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0
				};

				((MVCViewCompositeElement<MVCViewElement>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell1).ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The label is created here, inside cell 1. Row 0 does this before cell 2 builds
				// the text box, and that order lets InitializeDCElement find _lblDCLabel already
				// set.
				InitializeDCLabelElement();
				((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell1).ChildElements).Add(_lblDCLabel);
			}
		}

		#region tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable / trRow0 / tdCell1 / lblDCLabel

		/// <summary>
		/// Provides initialization of LblDCLabel UI Element.
		/// </summary>
		public virtual void InitializeDCLabelElement()
		{
			// The label is built only once, so the screen code registration and the text below
			// happen at most once per controller for this label.
			if (_lblDCLabel == null)
			{
				// Both labels in this file pass the same screen code to AddIfNew.
				this.IncludedScreenCodes.AddIfNew(@"CommonLibrary.Documents.DocumentDisplay");                
				// The constructor argument is the same sentence code later stored on the text
				// box's node identifier. AssociatedElementId "txtDC" matches the Id given to the
				// text box.
				_lblDCLabel = new MVCViewLabel(@"CommonLibrary.Documents.DocumentDisplay.txtDC")
				{
					Controller = this,					Id = "lblDCLabel",
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell1,
					AssociatedElementId = "txtDC"
				};
				
				
				
				

				// The label text is a fixed string wrapper, "Doc Classification:", and the same
				// string is reused as the node identifier's label in InitializeDCElement.
				_lblDCLabel.Text = new StringValueWrapper("Doc Classification:");
				// Only when the text is a format wrapper does the label get extra data. Otherwise
				// no data-sentencevalues attribute is written.
				if(_lblDCLabel.Text is StringFormatValueWrapper)
				{
					// One entry is built per format value, in the order the wrapper enumerates
					// them.
					var sentenceValues = new List<object>();
					var stringFormatWrapped = _lblDCLabel.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> sentenceValue in stringFormatWrapped.Values)
					{
						// Each entry has an empty Name. A value wrapper without a value is written
						// as an empty string, so a wrapper with two values where the second is
						// unset yields entries with values "x" and "".
						sentenceValues.Add(new { Name = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
					}
					
					// The list is serialized as JSON for an HTML attribute, so the values travel
					// with the label into the rendered markup.
					_lblDCLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		#endregion tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable / trRow0 / tdCell1 / lblDCLabel
		#endregion tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable / trRow0 / tdCell1
		#region tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable / trRow0 / tdCell2

		/// <summary>
		/// Provides initialization of TdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell2 UI Element.
		/// </summary>
		public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow0Cell2Element()
		{
			// The field cell is built once and holds only the classification text box.
			if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell2 == null)
			{
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell2 = new MVCViewTableCell()
				{
					Controller = this,					Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow0_tdCell2",
					CssClass = "Field",
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0
				};

				((MVCViewCompositeElement<MVCViewElement>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell2).ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// InitializeDCElement assigns _txtDC, which the following Add reads. Swapping
				// these two lines would append whatever _txtDC held before, possibly null.
				InitializeDCElement();
				((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell2).ChildElements).Add(_txtDC);
			}
		}

		#region tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable / trRow0 / tdCell2 / txtDC

		/// <summary>
		/// Provides initialization of TxtDC UI Element.
		/// </summary>
		public virtual void InitializeDCElement()
		{
			// The text box and its node identifier are set up together, once. A second call does
			// not refresh Value from a changed model.
			if (_txtDC == null)
			{
				// A single empty wrapper instance is shared by HelpText and Title.
				StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
				// The constructor argument is the sentence code
				// "CommonLibrary.Documents.DocumentDisplay.txtDC", which is repeated in the label
				// and the node identifier.
				_txtDC = new MVCViewTextBox(@"CommonLibrary.Documents.DocumentDisplay.txtDC")
				{
					Controller = this,					Id = "txtDC",
					Name = @"txtDC",
					ValueNode = () => 
 					{
					 	// ValueNode is a delegate, so it reads DocClassificationDesc from the
					 	// model each time it is invoked. Value, set below, is read once at
					 	// construction.
					 	return Model.DocumentToDisplay.Value.DocClassificationDesc;
					},
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell2,					
					HelpText = emptyValueWrapper,
					Title = emptyValueWrapper,
					Value = Model.DocumentToDisplay.Value.DocClassificationDesc,
					MaxLength = 300
				};
				

				// This links the text box to the label built in row 0's first cell. If this method
				// runs before InitializeDCLabelElement, _lblDCLabel may still be null and that is
				// what gets stored.
				_txtDC.AssociatedLabel = _lblDCLabel;
				// The node identifier is attached only when the document has a value, its
				// classification node is non-null, and that node is enabled. Otherwise the node
				// keeps whatever NodeId it already had.
				if(Model.DocumentToDisplay.HasValue && Model.DocumentToDisplay.Value.DocClassificationDesc != null && Model.DocumentToDisplay.Value.DocClassificationDesc.IsEnabled)
				{
					// The identifier is built from the model node itself and then given the same
					// name, label text and sentence code used by the text box and its label.
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.DocumentToDisplay.Value.DocClassificationDesc);
					nodeIdentifier.Name = "txtDC";
					nodeIdentifier.Label = new StringValueWrapper("Doc Classification:");
					nodeIdentifier.SentenceCode = new StringValueWrapper("CommonLibrary.Documents.DocumentDisplay.txtDC");
					// Storing the identifier on the model node ties that model value back to the
					// "txtDC" element name.
					Model.DocumentToDisplay.Value.DocClassificationDesc.NodeId = nodeIdentifier;
				}
			}
		}
		#endregion tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable / trRow0 / tdCell2 / txtDC
		#endregion tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable / trRow0 / tdCell2
		#region tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable / trRow0 / tdCell3

		/// <summary>
		/// Provides initialization of TdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell3 UI Element.
		/// </summary>
		public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow0Cell3Element()
		{
			// The validation cell is created once. No ChildElements collection is assigned to it
			// here.
			if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell3 == null)
			{
				// The cell's parent is row 0, which exists already because the row calls this
				// after assigning its own field.
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell3 = new MVCViewTableCell()
				{
					Controller = this,					Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow0_tdCell3",
					CssClass = "Validation",
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0
				};
			}
		}
		#endregion tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable / trRow0 / tdCell3
		#endregion tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable / trRow0
		#region tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable / trRow1

		/// <summary>
		/// Provides initialization of TdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1 UI Element.
		/// </summary>
		public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow1Element()
		{
			// Row 1 mirrors row 0 for the description field. It is created once and appended by
			// the table after row 0.
			if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1 == null)
			{
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1 = new MVCViewTableRow()
				{
					Controller = this,					Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow1",
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable
				};

				// A new cell collection is assigned before the three cells are appended in label,
				// field, validation order.
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1.Cells = new MVCViewTableCellCollection();

				// Each cell initializer runs before its Add so the Add reads an assigned field.
				InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow1Cell1Element();
				((CustomList<MVCViewTableCell>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1.Cells).Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell1);
				InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow1Cell2Element();
				((CustomList<MVCViewTableCell>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1.Cells).Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell2);
				// The third cell of row 1 is initialized and appended like row 0's validation
				// cell.
				InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow1Cell3Element();
				((CustomList<MVCViewTableCell>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1.Cells).Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell3);
			}
		}

		#region tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable / trRow1 / tdCell1

		/// <summary>
		/// Provides initialization of TdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell1 UI Element.
		/// </summary>
		public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow1Cell1Element()
		{
			// The description label cell is created once, with its own full-path Id ending in
			// "trRow1_tdCell1".
			if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell1 == null)
			{
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,					Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1
				};

				((MVCViewCompositeElement<MVCViewElement>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell1).ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The description label is created before the Add that reads _lblDescriptionLabel.
				// Row 1 does this before cell 2 builds the description field.
				InitializeDescriptionLabelElement();
				((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell1).ChildElements).Add(_lblDescriptionLabel);
			}
		}

		#region tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable / trRow1 / tdCell1 / lblDescriptionLabel

		/// <summary>
		/// Provides initialization of LblDescriptionLabel UI Element.
		/// </summary>
		public virtual void InitializeDescriptionLabelElement()
		{
			// The guard keeps the screen code registration and label setup to one run per
			// controller.
			if (_lblDescriptionLabel == null)
			{
				// This screen code is the same one passed by the classification label.
				this.IncludedScreenCodes.AddIfNew(@"CommonLibrary.Documents.DocumentDisplay");                
				// AssociatedElementId "txtDescription" names the element id the label points to,
				// and the constructor argument is that field's sentence code.
				_lblDescriptionLabel = new MVCViewLabel(@"CommonLibrary.Documents.DocumentDisplay.txtDescription")
				{
					Controller = this,					Id = "lblDescriptionLabel",
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell1,
					AssociatedElementId = "txtDescription"
				};
				
				
				
				

				// The label shows the fixed text "Description:".
				_lblDescriptionLabel.Text = new StringValueWrapper("Description:");
				// As with the classification label, only a format wrapper produces the
				// data-sentencevalues attribute.
				if(_lblDescriptionLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatWrapped = _lblDescriptionLabel.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> sentenceValue in stringFormatWrapped.Values)
					{
						// Each entry has an empty Name, and an unset value becomes an empty
						// string.
						sentenceValues.Add(new { Name = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
					}
					
					// The serialized list is written as an HTML attribute on the label.
					_lblDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		#endregion tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable / trRow1 / tdCell1 / lblDescriptionLabel
		#endregion tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable / trRow1 / tdCell1
		#region tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable / trRow1 / tdCell2

		/// <summary>
		/// Provides initialization of TdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell2 UI Element.
		/// </summary>
		public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow1Cell2Element()
		{
			// The description field cell is built once and holds only the description text box.
			if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell2 == null)
			{
				_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell2 = new MVCViewTableCell()
				{
					Controller = this,					Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1
				};

				((MVCViewCompositeElement<MVCViewElement>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell2).ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// InitializeDescriptionElement is expected to assign _txtDescription, which the
				// Add on the next line then appends to this cell.
				InitializeDescriptionElement();
				((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell2).ChildElements).Add(_txtDescription);
			}
		}
		#endregion tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable / trRow1 / tdCell2
		#endregion tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable / trRow1
		#endregion tdCTC1 / fdsDocumentInformationFieldSet / tblDocumentInformationTable
		#endregion UI Elements
	}
}
