/*
 * Builds, on first request, part of the document display view: the Name text box, the third cell
 * of row 3, and the Size and Status rows of the document information table. Every Initialize
 * method here first checks its backing field for null, so repeat calls return at once and keep the
 * first instance. Row methods assign the row and then, for each cell in turn, call the cell
 * initializer and add that cell to Cells. Cell methods do the same for the label or text box they
 * hold. Text boxes bind to nodes of Model.DocumentToDisplay and, when a node is enabled, give it a
 * node identifier.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;

    public abstract partial class DocumentDisplayControllerGenerated : AlneDexMVCControllerBase<DocumentDisplayModel>
    {
        public virtual void InitializeNameElement()
        {
            if (_txtName == null)
            {
                // One empty wrapper serves as both HelpText and Title, so both properties hold the
                // same instance.
                var valueIfNull = new StringValueWrapper("");
                // ValueNode is a lambda read later on, while Value reads the Name node now.
                // ParentElement takes whatever the row 3 cell 2 field holds at this moment, so
                // that cell must be assigned before this runs, as the Size and Status cell
                // initializers do before building their text boxes.
                _txtName = new MVCViewTextBox("CommonLibrary.Documents.DocumentDisplay.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = () => Model.DocumentToDisplay.Value.Name,
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell2,
                    HelpText = valueIfNull,
                    Title = valueIfNull,
                    Value = Model.DocumentToDisplay.Value.Name,
                    MaxLength = 300,
                };
                // The label field is read as it stands. If the label has not been built yet, the
                // text box gets a null label, so in the row pattern the label cell (cell 1) comes
                // before the field cell (cell 2).
                _txtName.AssociatedLabel = _lblNameLabel;
                // The checks run left to right and stop at the first false one, so Name is
                // dereferenced only after HasValue, and IsEnabled only after the null check. A
                // missing or disabled node keeps whatever NodeId it already had.
                if (Model.DocumentToDisplay.HasValue && Model.DocumentToDisplay.Value.Name != null && Model.DocumentToDisplay.Value.Name.IsEnabled)
                {
                    // The identifier wraps the model node and carries the control name, the
                    // visible label text and the sentence code. It is then stored on the node
                    // itself, which ties the model back to this text box.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.DocumentToDisplay.Value.Name);
                    nodeIdentifier.Name = "txtName";
                    nodeIdentifier.Label = new StringValueWrapper("Name:");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("CommonLibrary.Documents.DocumentDisplay.txtName");
                    Model.DocumentToDisplay.Value.Name.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// This validation cell gets no ChildElements collection, unlike the Label and Field cells,
        /// so nothing is added to it here.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow3Cell3Element()
        {
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell3 == null)
            {
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow3_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow3,
                };
            }
        }

        /// <summary>
        /// The row field is assigned before any cell is built because each cell reads it as its
        /// ParentElement. A cell built before its row would keep a null parent.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow4Element()
        {
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4 == null)
            {
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow4",
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // Cells are added in the order 1, 2, 3, which sets the column order. Cell 1 holds
                // the label and is built first, so the text box in cell 2 finds _lblSizeLabel
                // already set.
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow4Cell1Element();
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell1);
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow4Cell2Element();
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell2);
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow4Cell3Element();
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell3);
            }
        }

        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow4Cell1Element()
        {
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell1 == null)
            {
                // A Label cell creates an empty child collection first, so the label can be added
                // straight after it is built.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow4_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeSizeLabelElement();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell1.ChildElements.Add(_lblSizeLabel);
            }
        }

        /// <summary>
        /// Builds the caption for the Size text box. The caption points to the box through
        /// AssociatedElementId "txtSize", which matches the text box Id.
        /// </summary>
        public virtual void InitializeSizeLabelElement()
        {
            if (_lblSizeLabel == null)
            {
                // AddIfNew keeps the screen code from being listed twice, since the Status label
                // registers the same code.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Documents.DocumentDisplay");
                // The sentence code passed in ends in txtSize, the same code the text box and its
                // node identifier use, not a label-specific one.
                _lblSizeLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentDisplay.txtSize")
                {
                    Controller = this,
                    Id = "lblSizeLabel",
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell1,
                    AssociatedElementId = "txtSize",
                    Text = new StringValueWrapper("Size:")
                };
                // This branch only runs when Text is a format wrapper. Each format value becomes
                // an object with an empty class name, and a value without HasValue becomes an
                // empty string. For example, values "3" and an empty one turn into two entries
                // with Value "3" and Value "". The list is then serialized for the
                // data-sentencevalues attribute.
                if (_lblSizeLabel.Text is StringFormatValueWrapper)
                {
                    var attributeValue = new List<object>();
                    var wrapper = _lblSizeLabel.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        attributeValue.Add(new
                        {
                            StringFormatClassName = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty,
                        });
                    }
                    _lblSizeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValue);
                }
            }
        }

        /// <summary>
        /// The Field cell runs the same steps as the Label cell: make the child collection, build
        /// the control, then add it.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow4Cell2Element()
        {
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell2 == null)
            {
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow4_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeSizeElement();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell2.ChildElements.Add(_txtSize);
            }
        }

        /// <summary>
        /// Same steps as the Name text box, but with no MaxLength, so Size sets no length limit
        /// here.
        /// </summary>
        public virtual void InitializeSizeElement()
        {
            if (_txtSize == null)
            {
                var valueIfNull = new StringValueWrapper("");
                _txtSize = new MVCViewTextBox("CommonLibrary.Documents.DocumentDisplay.txtSize")
                {
                    Controller = this,
                    Id = "txtSize",
                    Name = "txtSize",
                    ValueNode = () => Model.DocumentToDisplay.Value.Size,
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell2,
                    HelpText = valueIfNull,
                    Title = valueIfNull,
                    Value = Model.DocumentToDisplay.Value.Size,
                };
                // This relies on cell 1 of row 4 having been built first. Otherwise _lblSizeLabel
                // is still null when it is read here.
                _txtSize.AssociatedLabel = _lblSizeLabel;
                // Size goes through the same ordered checks as Name. Only an enabled, present Size
                // node gets an identifier, and its label text "Size:" matches the caption.
                if (Model.DocumentToDisplay.HasValue && Model.DocumentToDisplay.Value.Size != null && Model.DocumentToDisplay.Value.Size.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.DocumentToDisplay.Value.Size);
                    nodeIdentifier.Name = "txtSize";
                    nodeIdentifier.Label = new StringValueWrapper("Size:");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("CommonLibrary.Documents.DocumentDisplay.txtSize");
                    Model.DocumentToDisplay.Value.Size.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// The row 4 validation cell mirrors the row 3 one: it has a parent and a CSS class but no
        /// child collection.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow4Cell3Element()
        {
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell3 == null)
            {
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow4_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow4,
                };
            }
        }

        /// <summary>
        /// Row 5 follows the row 4 steps for the Status field. The row is assigned first so its
        /// three cells can point back to it.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow5Element()
        {
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5 == null)
            {
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow5",
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // The Status label cell is built first, so _lblStatusLabel exists by the time the
                // Status field cell is built in the next step.
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow5Cell1Element();
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell1);
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow5Cell2Element();
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell2);
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow5Cell3Element();
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell3);
            }
        }
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow5Cell1Element()
        {
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell1 == null)
            {
                // The child collection is created here so the Status label can be added right
                // after it is built.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow5_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeStatusLabelElement();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell1.ChildElements.Add(_lblStatusLabel);
            }
        }

        /// <summary>
        /// Builds the Status caption the same way as the Size caption. AssociatedElementId
        /// "txtStatus" links it to the Status text box, and the screen code is added only if it is
        /// not already listed.
        /// </summary>
        public virtual void InitializeStatusLabelElement()
        {
            if (_lblStatusLabel == null)
            {
                IncludedScreenCodes.AddIfNew("CommonLibrary.Documents.DocumentDisplay");
                _lblStatusLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentDisplay.txtStatus")
                {
                    Controller = this,
                    Id = "lblStatusLabel",
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell1,
                    AssociatedElementId = "txtStatus",
                    Text = new StringValueWrapper("Status:")
                };
                // As with Size, only a format wrapper's values are written to data-sentencevalues,
                // and a value without HasValue is written as an empty string.
                if (_lblStatusLabel.Text is StringFormatValueWrapper)
                {
                    var attributeValue = new List<object>();
                    var wrapper = _lblStatusLabel.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        attributeValue.Add(new
                        {
                            StringFormatClassName = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty,
                        });
                    }
                    _lblStatusLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValue);
                }
            }
        }

        /// <summary>
        /// The field cell must be assigned before InitializeStatusElement runs, so that the text
        /// box can take this cell as its parent.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow5Cell2Element()
        {
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell2 == null)
            {
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow5_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The Status text box is built, then added as this cell's only child. Since
                // _txtStatus is read after the call, whatever that initializer leaves in the field
                // is what gets added.
                InitializeStatusElement();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell2.ChildElements.Add(_txtStatus);
            }
        }
    }
}
