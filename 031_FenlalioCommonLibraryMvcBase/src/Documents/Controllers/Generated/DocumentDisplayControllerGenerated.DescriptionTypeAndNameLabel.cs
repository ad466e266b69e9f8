/*
 * Builds part of a document display view as a tree of view elements: the description text box, the
 * last cell of row 1, all of row 2 (type label, type text box, validation cell) and row 3 of a
 * document information table. Each Initialize method first checks its backing field and builds the
 * element only while that field is null, so later calls keep the first instance. Row methods
 * create the row, then call each cell initializer and add the cell from its field; cell methods do
 * the same for their child elements. A child's ParentElement is read from the parent's field when
 * the child is built, so building a child before its parent leaves that reference null.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentDisplayControllerGenerated : AlneDexMVCControllerBase<DocumentDisplayModel> 
    {

        /// <summary>
        /// Builds the description text box, which the document information table places in the
        /// second cell of row 1.
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            // Null guard: once the text box exists, the whole method returns without rebuilding it
            // or touching the model's node identifier again.
            if (this._txtDescription == null)
            {
             	
                // A single empty wrapper is shared by HelpText and Title, so both start blank and
                // refer to the same instance.
                StringValueWrapper emptyValue = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads the description each time it is invoked,
                // whereas Value takes the node read once here; MaxLength caps the box at 300
                // characters, against 50 for the type box.
                _txtDescription = new MVCViewTextBox("CommonLibrary.Documents.DocumentDisplay.txtDescription")
                {
                    Controller = this,
                    Id = @"txtDescription",
                    Name = @"txtDescription",
                    ValueNode = () => Model.DocumentToDisplay.Value.Description,
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell2,
                    HelpText = emptyValue,
                    Title = emptyValue,
                    Value = Model.DocumentToDisplay.Value.Description,
                    MaxLength = 300,
                };
				
                // The label field is read as it stands now and is not built by this method, so if
                // the description label has not been initialized yet the association is null.
                _txtDescription.AssociatedLabel = this._lblDescriptionLabel;
                // The identifier is attached only when a document is present, its description node
                // is not null and the node is enabled; otherwise the node keeps whatever NodeId it
                // already had.
                if(Model.DocumentToDisplay.HasValue && Model.DocumentToDisplay.Value.Description != null && Model.DocumentToDisplay.Value.Description.IsEnabled)
                {
                    // The identifier reuses the text box's name and the same sentence code passed
                    // to its constructor, and adds the fixed label text "Description:".
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.DocumentToDisplay.Value.Description);
                    nodeIdentifier.Name = @"txtDescription";
                    nodeIdentifier.Label = new StringValueWrapper(@"Description:");
                    nodeIdentifier.SentenceCode = new StringValueWrapper(@"CommonLibrary.Documents.DocumentDisplay.txtDescription");
                    Model.DocumentToDisplay.Value.Description.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Third cell of row 1 gets the "Validation" CSS class and, unlike the label and field
        /// cells, no child elements collection is created for it here.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow1Cell3Element()
        {
            if (this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell3 == null)
            {
             	
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow1_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1,
                };
				
            }
        }

        /// <summary>
        /// Builds row 2 under the document information table and fills its cells in order: label
        /// cell, field cell, then validation cell.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow2Element()
        {
            if (this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2 == null)
            {
             	
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow2",
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable,
                };
				
                                
                //Adjusting cells collection.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2.Cells = new MVCViewTableCellCollection();
                
                //Initializing Cell element: "Cell1".
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow2Cell1Element();
                // The cell is added from its field after its initializer runs; if the cell already
                // existed the initializer returns early and the existing instance is added, while
                // the Cells collection itself is only created on this row's first build.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2.Cells.Add(this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell1);
                
                //Initializing Cell element: "Cell2".
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow2Cell2Element();
                // Adding in this order fixes the column order within the row, so the field cell
                // stays between the label and validation cells.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2.Cells.Add(this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell2);
                
                //Initializing Cell element: "Cell3".
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow2Cell3Element();
                // The validation cell is added last and carries no child elements collection from
                // its own initializer.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2.Cells.Add(this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell3);
            }
        }

        /// <summary>
        /// Label cell of row 2 ("Label" CSS class); it creates an empty child collection and then
        /// places the type label in it.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow2Cell1Element()
        {
            if (this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell1 == null)
            {
             	
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow2_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2,
                };
				
                                
                //Adjusting child elements collection.
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                //Initializing child element "TypeLabel".
                InitializeTypeLabelElement();
                // The label is added from its field, so a label built earlier through a direct
                // call is reused rather than duplicated.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell1.ChildElements.Add(this._lblTypeLabel);
            }
        }

        /// <summary>
        /// Builds the "Type:" label that points at the type text box.
        /// </summary>
        public virtual void InitializeTypeLabelElement()
        {
            if (this._lblTypeLabel == null)
            {
             	
                // The screen code is registered in IncludedScreenCodes through AddIfNew before the
                // label is created; the name label does the same with the same code.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Documents.DocumentDisplay");
                // The sentence code passed here is the text box's own code, and
                // AssociatedElementId matches the Id given to the type text box, linking the two
                // by id.
                _lblTypeLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentDisplay.txtType")
                {
                    Controller = this,
                    Id = @"lblTypeLabel",
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell1,
                    AssociatedElementId = @"txtType",
                };
				
                // The label text is set after construction, replacing anything the constructor may
                // have set from the sentence code.
                _lblTypeLabel.Text = new StringValueWrapper(@"Type:");
                // This branch runs only when the text object is a StringFormatValueWrapper; it
                // then exposes the format values to the page as a data attribute.
                if (_lblTypeLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringValueWrapper = (_lblTypeLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each value becomes an object with an empty key and the value, or an empty
                    // string when the item has no value; for values "A" and an empty item the list
                    // is [{key:"",value:"A"},{key:"",value:""}].
                    foreach (var item in stringValueWrapper.Values)
                        values.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    // The list is serialized by the JSON helper into the data-sentencevalues
                    // attribute; the order of entries follows the order of the wrapper's Values.
                    _lblTypeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
            }
        }

        /// <summary>
        /// Field cell of row 2 ("Field" CSS class), holding the type text box as its only child.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow2Cell2Element()
        {
            if (this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell2 == null)
            {
             	
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow2_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2,
                };
				
                                
                //Adjusting child elements collection.
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                //Initializing child element "Type".
                InitializeTypeElement();
                // Added from the field after its initializer, so an instance built earlier is
                // reused.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell2.ChildElements.Add(this._txtType);
            }
        }

        /// <summary>
        /// Builds the type text box bound to the displayed document's Type node, limited to 50
        /// characters.
        /// </summary>
        public virtual void InitializeTypeElement()
        {
            if (this._txtType == null)
            {
             	
                // As with the description box, one empty wrapper fills both HelpText and Title.
                StringValueWrapper emptyValue = new StringValueWrapper("");
                _txtType = new MVCViewTextBox("CommonLibrary.Documents.DocumentDisplay.txtType")
                {
                    Controller = this,
                    Id = @"txtType",
                    Name = @"txtType",
                    ValueNode = () => Model.DocumentToDisplay.Value.Type,
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell2,
                    HelpText = emptyValue,
                    Title = emptyValue,
                    Value = Model.DocumentToDisplay.Value.Type,
                    MaxLength = 50,
                };
				
                // When reached through row 2, the label cell is built before this field cell, so
                // _lblTypeLabel is already set; called alone before that, the association is null.
                _txtType.AssociatedLabel = this._lblTypeLabel;
                // Same three conditions as the description box: a document is present, its Type
                // node is not null and the node is enabled; only then is the node's NodeId
                // replaced.
                if(Model.DocumentToDisplay.HasValue && Model.DocumentToDisplay.Value.Type != null && Model.DocumentToDisplay.Value.Type.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.DocumentToDisplay.Value.Type);
                    nodeIdentifier.Name = @"txtType";
                    // The identifier's label text matches the text given to the type label, and
                    // its sentence code matches the one passed to the text box constructor.
                    nodeIdentifier.Label = new StringValueWrapper(@"Type:");
                    nodeIdentifier.SentenceCode = new StringValueWrapper(@"CommonLibrary.Documents.DocumentDisplay.txtType");
                    Model.DocumentToDisplay.Value.Type.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Validation cell of row 2; it only gets its id, CSS class and parent row.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow2Cell3Element()
        {
            if (this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell3 == null)
            {
             	
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow2_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2,
                };
				
            }
        }

        /// <summary>
        /// Builds row 3 the same way as row 2, with cells for the name label, the name field and
        /// validation.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow3Element()
        {
            if (this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3 == null)
            {
             	
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow3",
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable,
                };
				
                                
                //Adjusting cells collection.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3.Cells = new MVCViewTableCellCollection();
                
                //Initializing Cell element: "Cell1".
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow3Cell1Element();
                // The label cell goes first, so when the name field is built afterwards the name
                // label already exists.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3.Cells.Add(this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell1);
                
                //Initializing Cell element: "Cell2".
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow3Cell2Element();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3.Cells.Add(this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell2);
                
                //Initializing Cell element: "Cell3".
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow3Cell3Element();
                // The third cell closes the row; as in the other rows, it is added from its field
                // after its initializer runs.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3.Cells.Add(this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell3);
            }
        }

        /// <summary>
        /// Label cell of row 3, holding the name label as its only child.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow3Cell1Element()
        {
            if (this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell1 == null)
            {
             	
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow3_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3,
                };
				
                                
                //Adjusting child elements collection.
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                //Initializing child element "NameLabel".
                InitializeNameLabelElement();
                // The name label is added from its field after being built or found already
                // present.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell1.ChildElements.Add(this._lblNameLabel);
            }
        }

        /// <summary>
        /// Builds the "Name:" label for the name text box, following the same steps as the type
        /// label.
        /// </summary>
        public virtual void InitializeNameLabelElement()
        {
            if (this._lblNameLabel == null)
            {
             	
                // Registers the same screen code as the type label; both calls go through
                // AddIfNew.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Documents.DocumentDisplay");
                // The sentence code and AssociatedElementId both refer to the name text box, so
                // the label links to the element whose id is txtName.
                _lblNameLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentDisplay.txtName")
                {
                    Controller = this,
                    Id = @"lblNameLabel",
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell1,
                    AssociatedElementId = @"txtName",
                };
				
                // Text is set after construction; the check below only acts if this object is a
                // StringFormatValueWrapper.
                _lblNameLabel.Text = new StringValueWrapper(@"Name:");
                if (_lblNameLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringValueWrapper = (_lblNameLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var item in stringValueWrapper.Values)
                        values.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    // Entries are written with empty keys, and items without a value become empty
                    // strings before serialization into data-sentencevalues.
                    _lblNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
            }
        }

        /// <summary>
        /// Field cell of row 3, placed between the label and validation cells by the row's add
        /// order.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow3Cell2Element()
        {
            if (this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell2 == null)
            {
             	
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow3_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3,
                };
				
                                
                //Adjusting child elements collection.
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                //Initializing child element "Name".
                InitializeNameElement();
                // The name text box is added from its field once its initializer has run; if it
                // was built earlier, that existing instance is the one added.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell2.ChildElements.Add(this._txtName);
            }
        }
    }
}
