/*
 * Builds part of the view-element tree for the partial view that displays a saved document. It
 * covers the identification table's row 0 field and validation cells, all of row 1 (key-location
 * label, text box and validation cell) and the document information field set. Each Initialize
 * method creates its element only while the backing field is null. It links the new element to its
 * parent through that parent's field, then runs each child's initializer and adds the result to
 * its own collection. Because the parent link is read when the element is constructed, a parent
 * should be built before its children. The two text boxes bind to FileId and KeyLocation on
 * Model.DocumentToDisplay.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated {
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.Helpers;

    /// <summary>
    /// Controller/partial-view designed to display the specified saved document.
    /// </summary>
    public abstract partial class DocumentDisplayControllerGenerated : AlneDexMVCControllerBase<DocumentDisplayModel> {

        /// <summary>
        /// Builds the "Field" cell of row 0, which holds the file ID text box. Its ParentElement is
        /// whatever the row 0 field holds at this moment, so it is null if the row has not been
        /// created yet.
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Cell2Element() {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2 == null) {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Runs before the Add so that _txtFileID is never null when it is added. If the
                // text box already exists, that existing instance is placed in this cell.
                this.InitializeFileIDElement();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2.ChildElements.Add(_txtFileID);
            }
        }

        public virtual void InitializeFileIDElement() {
            if (_txtFileID == null) {
                // One empty wrapper instance is shared by both HelpText and Title.
                IValueWrapper<string> stringValueWrapper1 = new StringValueWrapper(string.Empty);
                var owner = this;
                MVCViewTextBox textBox = new MVCViewTextBox("CommonLibrary.Documents.DocumentDisplay.txtFileID") {
                    Controller = this,
                    Id = "txtFileID",
                    Name = "txtFileID",
                    ValueNode = () => Model.DocumentToDisplay.Value.FileId,
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2,
                    HelpText = stringValueWrapper1,
                    Title = stringValueWrapper1,
                    Value = Model.DocumentToDisplay.Value.FileId,
                    MaxLength = 100
                };
                owner._txtFileID = textBox;
                // Takes the label as _lblFileIDLabel holds it right now, so the label's
                // initializer must already have run for the link to be set.
                this._txtFileID.AssociatedLabel = _lblFileIDLabel;
                // The identifier is attached only when there is a document, its FileId node exists
                // and that node is enabled. In that case it records the element name, the
                // "FileID:" label and the sentence code on the model node, which ties the node
                // back to this text box.
                if (Model.DocumentToDisplay.HasValue && !object.ReferenceEquals(Model.DocumentToDisplay.Value.FileId, null) && Model.DocumentToDisplay.Value.FileId.IsEnabled) {
                    MVCViewElementNodeIdentifier identifier1 = new MVCViewElementNodeIdentifier(Model.DocumentToDisplay.Value.FileId) { Name = "txtFileID", Label = new StringValueWrapper("FileID:"), SentenceCode = new StringValueWrapper("CommonLibrary.Documents.DocumentDisplay.txtFileID") };
                    Model.DocumentToDisplay.Value.FileId.NodeId = identifier1;
                }
            }
        }

        /// <summary>
        /// The validation cell of row 0 gets no ChildElements collection here, so it has no
        /// children collection of its own.
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Cell3Element() {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell3 == null) {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell3 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0
                };
            }
        }

        /// <summary>
        /// Builds row 1 and fills it in a fixed order: label cell, field cell, then validation
        /// cell. Each cell's initializer runs before its Add, so the added field is populated.
        /// Keeping the label cell first also means the key-location label exists by the time the
        /// text box looks for its associated label.
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Element() {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1 == null) {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1 = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow1",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable,
                    Cells = new MVCViewTableCellCollection()
                };
                this.InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Cell1Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1);
                this.InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Cell2Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2);
                this.InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Cell3Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell3);
            }
        }

        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Cell1Element() {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1 == null) {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeKeyLocationLabelElement();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1.ChildElements.Add(_lblKeyLocationLabel);
            }
        }

        /// <summary>
        /// Creates the "Key Location:" label. Its AssociatedElementId points to the text box built
        /// by InitializeKeyLocationElement.
        /// </summary>
        public virtual void InitializeKeyLocationLabelElement() {
            if (_lblKeyLocationLabel == null) {
                // Make sure that the sentences in the screen are retrieved.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Documents.DocumentDisplay");
                _lblKeyLocationLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentDisplay.txtKeyLocation") {
                    Controller = this,
                    Id = "lblKeyLocationLabel",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1,
                    AssociatedElementId = "txtKeyLocation",
                    Text = new StringValueWrapper("Key Location:")
                };
                // This branch runs only when the label text is a format wrapper. Each format value
                // becomes an object with an empty Code and its Value, where an unset wrapper gives
                // an empty Value. For example, values "A" and an unset wrapper produce two entries
                // with Values "A" and empty. The list is serialized into the data-sentencevalues
                // HTML attribute.
                if (_lblKeyLocationLabel.Text is StringFormatValueWrapper stringFormat) {
                    List<object> formatValueWrappers = new List<object>();
                    foreach (IValueWrapper<string> item in stringFormat.Values) {
                        formatValueWrappers.Add(new {
                            Code = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    _lblKeyLocationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValueWrappers);
                }
            }
        }

        /// <summary>
        /// Builds the "Field" cell of row 1 and places the key-location text box in it,
        /// initializing the box first when needed.
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Cell2Element() {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2 == null) {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeKeyLocationElement();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2.ChildElements.Add(_txtKeyLocation);
            }
        }

        /// <summary>
        /// Follows the same pattern as the file ID text box, but for the KeyLocation node. Its
        /// Value is captured once at construction, while its ValueNode delegate is evaluated later,
        /// and its maximum length is 100.
        /// </summary>
        public virtual void InitializeKeyLocationElement() {
            if (_txtKeyLocation == null) {
                IValueWrapper<string> stringValueWrapper1 = new StringValueWrapper(string.Empty);
                var owner = this;
                MVCViewTextBox textBox = new MVCViewTextBox("CommonLibrary.Documents.DocumentDisplay.txtKeyLocation") {
                    Controller = this,
                    Id = "txtKeyLocation",
                    Name = "txtKeyLocation",
                    ValueNode = () => Model.DocumentToDisplay.Value.KeyLocation,
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2,
                    HelpText = stringValueWrapper1,
                    Title = stringValueWrapper1,
                    Value = Model.DocumentToDisplay.Value.KeyLocation,
                    MaxLength = 100
                };
                owner._txtKeyLocation = textBox;
                // When reached through the row 1 initializer, the label cell has already been
                // built, so _lblKeyLocationLabel is set. If this method is called directly before
                // that, the link stays null.
                this._txtKeyLocation.AssociatedLabel = _lblKeyLocationLabel;
                // The node identifier is set only for an existing document whose KeyLocation node
                // is non-null and enabled. Otherwise the model node is left without an identifier.
                if (Model.DocumentToDisplay.HasValue && !object.ReferenceEquals(Model.DocumentToDisplay.Value.KeyLocation, null) && Model.DocumentToDisplay.Value.KeyLocation.IsEnabled) {
                    MVCViewElementNodeIdentifier identifier1 = new MVCViewElementNodeIdentifier(Model.DocumentToDisplay.Value.KeyLocation) { Name = "txtKeyLocation", Label = new StringValueWrapper("Key Location:"), SentenceCode = new StringValueWrapper("CommonLibrary.Documents.DocumentDisplay.txtKeyLocation") };
                    Model.DocumentToDisplay.Value.KeyLocation.NodeId = identifier1;
                }
            }
        }

        /// <summary>
        /// The validation cell of row 1, created without a child collection just like the row 0
        /// validation cell.
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Cell3Element() {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell3 == null) {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell3 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1
                };
            }
        }

        /// <summary>
        /// Creates the "Document Information" field set under _tdCTC1, with its legend and sentence
        /// code. The document information table is then built and becomes its only child.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetElement() {
            if (_tdCTC1FdsDocumentInformationFieldSet == null) {
                _tdCTC1FdsDocumentInformationFieldSet = new MVCViewFieldSet(null) {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentInformationFieldSet",
                    ParentElement = _tdCTC1,
                    Legend = new StringValueWrapper("Document Information"),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    SentenceCode = "CommonLibrary.Documents.DocumentDisplay.swDocumentInformation"
                };
                // Must run before the Add below so that the table field is non-null when it is
                // added to the field set.
                this.InitializeCTC1DocumentInformationFieldSetDocumentInformationTableElement();
                _tdCTC1FdsDocumentInformationFieldSet.ChildElements.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable);
            }
        }
    }
}
