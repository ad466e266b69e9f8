/*
 * Lazily builds part of the document edit screen's element tree: the Type and Name rows of the
 * document information table and the first cell of the row after them. Each method creates its
 * element only while the backing field is still null, sets Controller to this and points
 * ParentElement at the containing element's field, so a second call changes nothing. Row methods
 * create their cells in column order and cell methods create their children, so a parent's field
 * is assigned before any child reads it. Text boxes bind to the Type and Name nodes of
 * Model.DocumentToEdit and link to the label built just before them in the same row.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    /// <summary>
    /// Controller base implementation for the document edit screen.
    /// </summary>
    /// <remarks>
    ///This class is auto-generated and changes will be overwritten by regenerating this class.
    /// </remarks>
    public abstract partial class DocumentEditControllerGenerated : AlneDexMVCControllerBase<DocumentEditModel>
    {
        #region Element Initalization

        /// <summary>
        /// Initializes lblTypeLabel.
        /// </summary>
        public virtual void InitializeTypeLabelElement()
        {
            // The null guard makes the call idempotent: the cell initializer that owns this label
            // may run more than once, and only the first call builds and configures it.
            if (_lblTypeLabel == null)
            {
                // Both label initializers register the same screen code through AddIfNew, so
                // building both labels still goes through one code.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Documents.DocumentEdit");
                // ParentElement takes the cell field's value at this moment, so this method gives
                // the label its parent only when the Label cell has already been assigned, as it
                // is when called from the row 2 cell 1 initializer.
                _lblTypeLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentEdit.txtType")
                               {
                                   Controller = this,
                                   Id = "lblTypeLabel",
                                   ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell1,
                                   AssociatedElementId = "txtType"
                                   
                               };
                    // The label text is a fixed string; the sentence code passed to the
                    // constructor is the same one the Type text box and its node identifier use.
                    _lblTypeLabel.Text = new StringValueWrapper(@"Type:");
            
				// Complex formatted labels use specific metadata. Send metadata to the UI Helper.
				if(_lblTypeLabel.Text is StringFormatValueWrapper){
			            // The metadata list is built only when Text is a StringFormatValueWrapper,
			            // so a plain StringValueWrapper like the one just assigned leaves the
			            // label without the data-sentencevalues attribute.
			            var dataAttributes = new List<Object>();

				    foreach (var value in (_lblTypeLabel.Text as StringFormatValueWrapper).Values){
						// Each format value becomes an entry with an empty VariableName, and a
						// value without HasValue becomes an empty string; two values "A" and unset
						// give entries with VarValue "A" and "".
						dataAttributes.Add(new { VariableName = string.Empty, VarValue = (value.HasValue ? value.Value : string.Empty) });
					}

					// The list goes through JsonHelper into a data attribute, one entry per format
					// value in the order Values yields them.
					_lblTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataAttributes);
				}
            
            }

        }

        /// <summary>
        /// Initializes tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow2_tdCell2.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow2Cell2Element()
        {
            // Guarded like every initializer here, so the cell and its child collection are
            // created once, and a repeat call does not add the text box to the collection again.
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell2 == null)
            {
                // Middle column of the Type row; the "Field" CSS class sets it apart from the
                // "Label" and "Validation" cells beside it.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell2 = new MVCViewTableCell()
                                                                                               {
                                                                                                   Controller = this,
                                                                                                   Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow2_tdCell2",
                                                                                                   CssClass = "Field",
                                                                                                   ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2
                                                                                               };
                
                
                // The child collection must exist before Add below, and the cell field is assigned
                // before InitializeTypeElement runs so that the text box picks up this cell as its
                // parent.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Creates the text box only if it does not exist yet; either way _txtType is set
                // when the next line adds it.
                InitializeTypeElement();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell2.ChildElements.Add(_txtType);
                
            }
        }

        /// <summary>
        /// Initializes txtType.
        /// </summary>
        public virtual void InitializeTypeElement()
        {
            // Runs its body once; after that, _txtType and the node identifier it registers stay
            // as first built.
            if (_txtType == null)
            {

	            // One empty wrapper instance serves as both help text and title, so the box gets
	            // neither a tooltip nor help text unless one of them is replaced.
	            var defaultHelpText = new StringValueWrapper("");
        

                // ValueNode is a lambda, so Model.DocumentToEdit.Value.Type is looked up again
                // each time it is invoked, while Value reads the node once, at construction.
                // MaxLength caps Type at 50 characters; the Name box uses 300.
                _txtType = new MVCViewTextBox("CommonLibrary.Documents.DocumentEdit.txtType")
                                {
                                    Controller = this,
                                    Id = "txtType",
                                    Name = "txtType",
                                    ValueNode = () => Model.DocumentToEdit.Value.Type,
                                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell2,
                                    HelpText = defaultHelpText,
                                    Title = defaultHelpText,
                                    
                                    Value = Model.DocumentToEdit.Value.Type,
                                    MaxLength = 50
                                };
                // _lblTypeLabel is read as it stands now; the row 2 cells are built left to right,
                // so when this runs from the row the label in cell 1 already exists.
                _txtType.AssociatedLabel = _lblTypeLabel;

                // Registers an identifier only when a document is loaded, its Type node exists and
                // is enabled; if any of these fails, the node's NodeId stays as it was.
                if (Model.DocumentToEdit.HasValue && Model.DocumentToEdit.Value.Type != null && Model.DocumentToEdit.Value.Type.IsEnabled) 
                {
                    // Since the element is not focusable but uses a view data node, register it as root in the idenfier service so it sets the correct id.
                    var identifier = new MVCViewElementNodeIdentifier(Model.DocumentToEdit.Value.Type);
                    // Identifier name, label and sentence code repeat the text box's Id, the label
                    // text and the sentence code given to the label and box, so the node can be
                    // matched to this field.
                    identifier.Name = "txtType";
                    identifier.Label = new StringValueWrapper(@"Type:");
                    identifier.SentenceCode = new StringValueWrapper(@"CommonLibrary.Documents.DocumentEdit.txtType");
                    // Storing the identifier on the model node itself is what connects the data
                    // node back to the txtType element.
                    Model.DocumentToEdit.Value.Type.NodeId = identifier;
                }
            }

        }

        /// <summary>
        /// Initializes tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow2_tdCell3.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow2Cell3Element()
        {
            // Only the cell is built; unlike the Field cells it gets no ChildElements collection
            // and no child in this method.
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell3 == null)
            {
                // Third column of the Type row, marked with the "Validation" CSS class.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell3 = new MVCViewTableCell()
                                                                                               {
                                                                                                   Controller = this,
                                                                                                   Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow2_tdCell3",
                                                                                                   CssClass = "Validation",
                                                                                                   ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2
                                                                                               };
                
                
            }
        }

        /// <summary>
        /// Initializes tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow3.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow3Element()
        {
            // The row and its three cells are built and attached once; repeat calls leave Cells
            // unchanged.
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3 == null)
            {
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3 = new MVCViewTableRow()
                                                                                    {
                                                                                        Controller = this,
                                                                                        Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow3",
                                                                                        ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable
                                                                                    };
                
                // A new cell collection is assigned before any Add, and only inside the guard, so
                // cells are never added twice.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3.Cells = new MVCViewTableCellCollection();
                // Cells are initialized and added in order 1, 2, 3, which fixes the column order
                // and makes the Name label exist before the Name text box reads _lblNameLabel for
                // its AssociatedLabel.
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow3Cell1Element();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell1);
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow3Cell2Element();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell2);
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow3Cell3Element();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell3);
            }

        }

        /// <summary>
        /// Initializes tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow3_tdCell1.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow3Cell1Element()
        {
            // First column of the Name row; guarded so its label is added only once.
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell1 == null)
            {
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell1 = new MVCViewTableCell()
                                                                                               {
                                                                                                   Controller = this,
                                                                                                   Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow3_tdCell1",
                                                                                                   CssClass = "Label",
                                                                                                   ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3
                                                                                               };
                
                
                // The collection is created and the cell field is already assigned before
                // InitializeNameLabelElement runs, so the label receives this cell as
                // ParentElement.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Builds _lblNameLabel if needed; the next line adds whatever instance the field
                // then holds.
                InitializeNameLabelElement();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell1.ChildElements.Add(_lblNameLabel);
                
            }
        }

        /// <summary>
        /// Initializes lblNameLabel.
        /// </summary>
        public virtual void InitializeNameLabelElement()
        {
            // Same structure as the Type label: built once, tied to txtName through
            // AssociatedElementId, and given the same sentence code as the Name text box.
            if (_lblNameLabel == null)
            {
                // Same screen code as the Type label; AddIfNew is called again here so that this
                // label also registers it when built alone.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Documents.DocumentEdit");
                // ParentElement is copied from the row 3 cell 1 field now, so the cell must be
                // assigned first, as it is when the cell initializer calls this.
                _lblNameLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentEdit.txtName")
                               {
                                   Controller = this,
                                   Id = "lblNameLabel",
                                   ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell1,
                                   AssociatedElementId = "txtName"
                                   
                               };
                    // Fixed label text, matched by the Label set on the Name node identifier
                    // further down.
                    _lblNameLabel.Text = new StringValueWrapper(@"Name:");
            
				// Complex formatted labels use specific metadata. Send metadata to the UI Helper.
				if(_lblNameLabel.Text is StringFormatValueWrapper){
			            // Reached only for a StringFormatValueWrapper; with the plain wrapper
			            // assigned above this block is skipped.
			            var dataAttributes = new List<Object>();

				    foreach (var value in (_lblNameLabel.Text as StringFormatValueWrapper).Values){
						dataAttributes.Add(new { VariableName = string.Empty, VarValue = (value.HasValue ? value.Value : string.Empty) });
					}

					// For a wrapper whose Values are "x" and an unset value, the attribute would
					// carry two entries, each with an empty VariableName and VarValue "x" and ""
					// respectively.
					_lblNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataAttributes);
				}
            
            }

        }

        /// <summary>
        /// Initializes tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow3_tdCell2.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow3Cell2Element()
        {
            // Middle column of the Name row; the text box child is created and attached once.
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell2 == null)
            {
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell2 = new MVCViewTableCell()
                                                                                               {
                                                                                                   Controller = this,
                                                                                                   Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow3_tdCell2",
                                                                                                   CssClass = "Field",
                                                                                                   ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3
                                                                                               };
                
                
                // The collection must exist before Add, and the cell field is assigned before
                // InitializeNameElement so the text box gets this cell as its parent.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Builds _txtName only if it is still null; the text box also reads _lblNameLabel,
                // which cell 1 has already created by the time the row calls this cell.
                InitializeNameElement();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell2.ChildElements.Add(_txtName);
                
            }
        }

        /// <summary>
        /// Initializes txtName.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            // Runs once; the text box, its label link and the node identifier are not rebuilt on
            // later calls.
            if (_txtName == null)
            {

	            // Shared empty wrapper used for both HelpText and Title.
	            var defaultHelpText = new StringValueWrapper("");
        

                // ValueNode re-reads Model.DocumentToEdit.Value.Name on every call, while Value is
                // taken once here. MaxLength of 300 limits the Name input, six times the Type
                // limit of 50.
                _txtName = new MVCViewTextBox("CommonLibrary.Documents.DocumentEdit.txtName")
                                {
                                    Controller = this,
                                    Id = "txtName",
                                    Name = "txtName",
                                    ValueNode = () => Model.DocumentToEdit.Value.Name,
                                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell2,
                                    HelpText = defaultHelpText,
                                    Title = defaultHelpText,
                                    
                                    Value = Model.DocumentToEdit.Value.Name,
                                    MaxLength = 300
                                };
                // Links the box to whatever label the field holds at this point, which is the row
                // 3 cell 1 label when the row builds its cells in order.
                _txtName.AssociatedLabel = _lblNameLabel;

                // All three checks must pass: a loaded document, a non-null Name node and an
                // enabled node; otherwise no identifier is attached.
                if (Model.DocumentToEdit.HasValue && Model.DocumentToEdit.Value.Name != null && Model.DocumentToEdit.Value.Name.IsEnabled) 
                {
                    // Since the element is not focusable but uses a view data node, register it as root in the idenfier service so it sets the correct id.
                    var identifier = new MVCViewElementNodeIdentifier(Model.DocumentToEdit.Value.Name);
                    identifier.Name = "txtName";
                    identifier.Label = new StringValueWrapper(@"Name:");
                    identifier.SentenceCode = new StringValueWrapper(@"CommonLibrary.Documents.DocumentEdit.txtName");
                    // The node now carries the txtName identifier, which ties the model value to
                    // this element.
                    Model.DocumentToEdit.Value.Name.NodeId = identifier;
                }
            }

        }

        /// <summary>
        /// Initializes tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow3_tdCell3.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow3Cell3Element()
        {
            // Validation column of the Name row; only the cell is created, with no child
            // collection.
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell3 == null)
            {
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell3 = new MVCViewTableCell()
                                                                                               {
                                                                                                   Controller = this,
                                                                                                   Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow3_tdCell3",
                                                                                                   CssClass = "Validation",
                                                                                                   ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3
                                                                                               };
                
                
            }
        }

        /// <summary>
        /// Initializes tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow4.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow4Element()
        {
            // Same pattern as row 3: the row, its cell collection and all three cells are created
            // once.
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4 == null)
            {
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4 = new MVCViewTableRow()
                                                                                    {
                                                                                        Controller = this,
                                                                                        Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow4",
                                                                                        ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable
                                                                                    };
                
                // Assigned before the cell initializers so the Add calls below have a collection
                // to fill.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4.Cells = new MVCViewTableCellCollection();
                // Cells are created and appended in column order 1, 2, 3, so the label cell comes
                // first and is in place before the cells after it.
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow4Cell1Element();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell1);
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow4Cell2Element();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell2);
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow4Cell3Element();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell3);
            }

        }

        /// <summary>
        /// Initializes tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow4_tdCell1.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow4Cell1Element()
        {
            // First column of row 4, with the "Label" CSS class; built and filled once.
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell1 == null)
            {
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell1 = new MVCViewTableCell()
                                                                                               {
                                                                                                   Controller = this,
                                                                                                   Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow4_tdCell1",
                                                                                                   CssClass = "Label",
                                                                                                   ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4
                                                                                               };
                
                
                // The child collection is created after the cell field is set, so the label built
                // next can take this cell as its parent.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Initializes the Size label, then the next line adds the instance held in
                // _lblSizeLabel to this cell.
                InitializeSizeLabelElement();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell1.ChildElements.Add(_lblSizeLabel);
                
            }
        }

        #endregion
    }
}
