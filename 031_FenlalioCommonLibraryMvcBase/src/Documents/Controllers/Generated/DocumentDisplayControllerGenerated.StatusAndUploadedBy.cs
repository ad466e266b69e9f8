/*
 * Lazily builds part of the element tree for a document display screen: the status text box and
 * rows 6 and 7 of the document information table, each split into label, field and validation
 * cells. Each Initialize method creates its element only while its backing field is null, so
 * calling it again keeps the existing instance. Row methods create the row, give it a cell
 * collection, then call each cell initializer in column order and add the resulting field. Cell
 * methods follow the same pattern for their label or input child. Parent and label references are
 * read from fields at construction time, so initializers must run parent-first for those links to
 * be non-null.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using System.Security.Cryptography.X509Certificates;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated 
{
     public abstract partial class DocumentDisplayControllerGenerated : AlneDexMVCControllerBase<DocumentDisplayModel>
    {
        #region functions

        #region initializeelements

        

        #region txtStatus

        /// <summary>
        /// Initializes the MVC element if it wasn't already initialized.
        /// </summary>
        public virtual void InitializeStatusElement()
        {
            // The null check makes repeated calls harmless: after the first call the same text box
            // instance stays in the field and nothing below runs again.
            if (_txtStatus == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so both refer to the
                // same object.
                StringValueWrapper elementSentenceCode = new StringValueWrapper("");
                // ValueNode is a lambda that reads Model.Status again each time it is evaluated,
                // while Value takes the model value present right now. ParentElement takes
                // whatever the row 5 cell 2 field holds at this moment, which is null if that cell
                // has not been built yet.
                var element = _txtStatus = new MVCViewTextBox("CommonLibrary.Documents.DocumentDisplay.txtStatus") {Controller = this, Id = "txtStatus", Name = "txtStatus", ValueNode = () => Model.Status, ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell2, HelpText = elementSentenceCode, Title = elementSentenceCode, Value = Model.Status};
                // The status label field is read as it stands, so the association is only non-null
                // if the label initializer has already run.
                _txtStatus.AssociatedLabel = _lblStatusLabel;
                // ReferenceEquals checks for null without going through any == operator overload
                // on the model type. Only a present and enabled node receives an identifier; a
                // disabled or null one is left untouched.
                if (!object.ReferenceEquals(Model.Status, null) && Model.Status.IsEnabled)
                {
                    // The identifier is built from the model node and then given the same name and
                    // sentence code as the text box, so the node can be matched back to this
                    // element.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.Status);
                    nodeIdentifier.Name = "txtStatus";
                    nodeIdentifier.Label = new StringValueWrapper("Status:");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("CommonLibrary.Documents.DocumentDisplay.txtStatus");
                    Model.Status.NodeId = nodeIdentifier;
                }
            }
        }

        #endregion // txtStatus

        #region CTC1DocumentInformationFieldSetDocumentInformationTableRow5

        #region CTC1DocumentInformationFieldSetDocumentInformationTableRow5Cell2

        #region CTC1DocumentInformationFieldSetDocumentInformationTableRow5Cell3

        /// <summary>
        /// Initializes the MVC element if it wasn't already initialized.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow5Cell3Element()
        {
            // Same lazy guard as the other initializers; the cell is created once and reused.
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell3 == null)
            {
                // This validation cell gets only a CSS class and a parent, with no child
                // collection. Its parent is the row 5 field read at this moment.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5TdCell3 = new MVCViewTableCell(null) {Controller = this, Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow5_tdCell3", CssClass = "Validation", ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow5};
            }
        }

        #endregion // CTC1DocumentInformationFieldSetDocumentInformationTableRow5Cell3

        #endregion // CTC1DocumentInformationFieldSetDocumentInformationTableRow5Cell2

        #endregion // CTC1DocumentInformationFieldSetDocumentInformationTableRow5

        #region CTC1DocumentInformationFieldSetDocumentInformationTableRow6

        /// <summary>
        /// Initializes the MVC element if it wasn't already initialized.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow6Element()
        {
            // Skipping the whole body when the row exists also skips re-adding cells, so the row's
            // cell list is not duplicated on repeat calls.
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6 == null)
            {
                // The row is stored in its field before any cell initializer runs, because each
                // cell reads this field as its ParentElement; assigning it afterwards would leave
                // the cells with a null parent.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6 = new MVCViewTableRow(null) {Controller = this, Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow6", ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable};
                // The collection must exist before the Add calls below, which add to it directly.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6.Cells = new MVCViewTableCellCollection();
                // Cells are initialized and added in column order: label cell, field cell,
                // validation cell. If a cell was already built, its initializer does nothing and
                // the existing instance is added.
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow6Cell1Element();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell1);
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow6Cell2Element();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell2);
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow6Cell3Element();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell3);
            }
        }

        #region CTC1DocumentInformationFieldSetDocumentInformationTableRow6Cell1

        /// <summary>
        /// Initializes the MVC element if it wasn't already initialized.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow6Cell1Element()
        {
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell1 == null)
            {
                // The Label CSS class marks the left-hand column; the parent is the row 6 field,
                // which is already set when this runs from the row initializer.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell1 = new MVCViewTableCell(null) {Controller = this, Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow6_tdCell1", CssClass = "Label", ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6};
                // The child collection is created before the label is added to it.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Building the label here, before cell 2 and its text box, means the text box can
                // later pick up this label as its associated label.
                InitializeUploadedByLabelElement();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell1.ChildElements.Add(_lblUploadedByLabel);
            }
        }

        #region lblUploadedByLabel

        /// <summary>
        /// Initializes the MVC element if it wasn't already initialized.
        /// </summary>
        public virtual void InitializeUploadedByLabelElement()
        {
            // Guarding on the field keeps a single label instance and makes the screen-code
            // registration below happen once per label.
            if (_lblUploadedByLabel == null)
            {
                // AddIfNew registers the screen code without creating a duplicate entry, so
                // several labels on the same screen can each call it.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Documents.DocumentDisplay");
                // AssociatedElementId "txtUploadedBy" matches the Id given to the uploaded-by text
                // box, linking the label to that input by id. The parent is the row 6 cell 1 field
                // read at this point.
                _lblUploadedByLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentDisplay.txtUploadedBy") {Controller = this, Id = "lblUploadedByLabel", ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell1, AssociatedElementId = "txtUploadedBy", Text = new StringValueWrapper("Uploaded by:")};
                // The sentence-values attribute is only produced when Text holds a
                // StringFormatValueWrapper; for any other wrapper type the block is skipped and no
                // attribute is set.
                if (_lblUploadedByLabel.Text  is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper textFormat = _lblUploadedByLabel.Text as StringFormatValueWrapper;
                    // Each format value keeps its position, so the serialized list follows the
                    // placeholder order of the format.
                    foreach (var valueToBeInFormat in textFormat.Values)
                    {
                        // A value without HasValue becomes an empty string, and every entry gets
                        // an empty Label. For example, values "x" and one missing value give
                        // [{Label:"", ValueToInsert:"x"}, {Label:"", ValueToInsert:""}].
                        sentenceValues.Add(new { Label = String.Empty, ValueToInsert = valueToBeInFormat.HasValue ? valueToBeInFormat.Value : String.Empty});
                    }
                    // The list is serialized in a form suitable for an HTML attribute and stored
                    // under data-sentencevalues on the label element.
                    _lblUploadedByLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        #endregion // lblUploadedByLabel

        #endregion // CTC1DocumentInformationFieldSetDocumentInformationTableRow6Cell1

        #region CTC1DocumentInformationFieldSetDocumentInformationTableRow6Cell2

        /// <summary>
        /// Initializes the MVC element if it wasn't already initialized.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow6Cell2Element()
        {
            // Lazy guard as elsewhere; a second call leaves the existing cell and its child list
            // unchanged.
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell2 == null)
            {
                // The Field CSS class marks the middle column that holds the input.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell2 = new MVCViewTableCell(null) {Controller = this, Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow6_tdCell2", CssClass = "Field", ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6};
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The text box initializer reads this cell's field as its parent, and that field
                // is already assigned on the line above, so the parent link is non-null on this
                // path.
                InitializeUploadedByElement();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell2.ChildElements.Add(_txtUploadedBy);
            }
        }

        #region txtUploadedBy

        /// <summary>
        /// Initializes the MVC element if it wasn't already initialized.
        /// </summary>
        public virtual void InitializeUploadedByElement()
        {
            // The text box is created at most once; later calls leave both the element and the
            // model's node identifier as they are.
            if (_txtUploadedBy == null)
            {
                StringValueWrapper elementSentenceCode = new StringValueWrapper("");
                // ValueNode re-reads Model.DocumentUploadedBy on each evaluation, whereas Value
                // captures the current node once. HelpText and Title share one empty wrapper.
                var element = _txtUploadedBy = new MVCViewTextBox("CommonLibrary.Documents.DocumentDisplay.txtUploadedBy") {Controller = this, Id = "txtUploadedBy", Name = "txtUploadedBy", ValueNode = () => Model.DocumentUploadedBy, ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell2, HelpText = elementSentenceCode, Title = elementSentenceCode, Value = Model.DocumentUploadedBy};
                // When reached through the row 6 initializer, the label cell (and its label) has
                // already been built, so this association is non-null; called on its own first, it
                // can be null.
                _txtUploadedBy.AssociatedLabel = _lblUploadedByLabel;
                // Null-safe reference check, then only enabled nodes get an identifier.
                if (!object.ReferenceEquals(Model.DocumentUploadedBy, null) && Model.DocumentUploadedBy.IsEnabled)
                {
                    // The identifier's label text and sentence code match those of the uploaded-by
                    // label, so the node resolves to the same text as the visible label.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.DocumentUploadedBy);
                    nodeIdentifier.Name = "txtUploadedBy";
                    nodeIdentifier.Label = new StringValueWrapper("Uploaded by:");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("CommonLibrary.Documents.DocumentDisplay.txtUploadedBy");
                    Model.DocumentUploadedBy.NodeId = nodeIdentifier;
                }
            }
        }

        #endregion // txtUploadedBy

        #endregion // CTC1DocumentInformationFieldSetDocumentInformationTableRow6Cell2

        #region CTC1DocumentInformationFieldSetDocumentInformationTableRow6Cell3

        /// <summary>
        /// Initializes the MVC element if it wasn't already initialized.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow6Cell3Element()
        {
            // The row 6 validation cell is created once, with no child collection.
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell3 == null)
            {
                // Its parent is the row 6 field, which is set before this runs when called from
                // the row initializer.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6TdCell3 = new MVCViewTableCell(null) {Controller = this, Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow6_tdCell3", CssClass = "Validation", ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow6};
            }
        }

        #endregion // CTC1DocumentInformationFieldSetDocumentInformationTableRow6Cell3

        #endregion // CTC1DocumentInformationFieldSetDocumentInformationTableRow6

        #region CTC1DocumentInformationFieldSetDocumentInformationTableRow7

        /// <summary>
        /// Initializes the MVC element if it wasn't already initialized.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow7Element()
        {
            // Guarding on the row field prevents adding the three cells a second time.
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7 == null)
            {
                // The row is assigned to its field first so each cell initializer below reads it
                // as ParentElement.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7 = new MVCViewTableRow(null) {Controller = this, Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow7", ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable};
                // The cell collection is created before any Add call uses it.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7.Cells = new MVCViewTableCellCollection();
                // Label, field and validation cells are built and added in that column order,
                // matching rows 5 and 6.
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow7Cell1Element();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell1);
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow7Cell2Element();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell2);
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow7Cell3Element();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7.Cells.Add(_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell3);
            }
        }

        #region CTC1DocumentInformationFieldSetDocumentInformationTableRow7Cell1

        /// <summary>
        /// Initializes the MVC element if it wasn't already initialized.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow7Cell1Element()
        {
            // Lazy guard for the row 7 label cell.
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell1 == null)
            {
                // The parent is read from the row 7 field, which the row initializer has already
                // assigned.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell1 = new MVCViewTableCell(null) {Controller = this, Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow7_tdCell1", CssClass = "Label", ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7};
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The date label is built before the field cell, so it exists before the date
                // input is created in the next cell.
                InitializeUploadDateLabelElement();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell1.ChildElements.Add(_lblUploadDateLabel);
            }
        }

        #region lblUploadDateLabel

        /// <summary>
        /// Initializes the MVC element if it wasn't already initialized.
        /// </summary>
        public virtual void InitializeUploadDateLabelElement()
        {
            // Created once; the screen-code registration below also runs only on this first call.
            if (_lblUploadDateLabel == null)
            {
                // AddIfNew keeps the screen code list free of duplicates across the labels that
                // register the same code.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Documents.DocumentDisplay");
                // AssociatedElementId "dtmbUploadDate" points this label at the upload date input
                // by id, and the sentence code uses the same suffix.
                _lblUploadDateLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentDisplay.dtmbUploadDate") {Controller = this, Id = "lblUploadDateLabel", ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell1, AssociatedElementId = "dtmbUploadDate", Text = new StringValueWrapper("Upload Date:")};
                // As with the uploaded-by label, the attribute is only set when Text is a
                // StringFormatValueWrapper.
                if (_lblUploadDateLabel.Text  is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper textFormat = _lblUploadDateLabel.Text as StringFormatValueWrapper;
                    foreach (var valueToBeInFormat in textFormat.Values)
                    {
                        // Missing values become empty strings and each entry carries an empty
                        // Label, in the same shape as the uploaded-by label produces.
                        sentenceValues.Add(new { Label = String.Empty, ValueToInsert = valueToBeInFormat.HasValue ? valueToBeInFormat.Value : String.Empty});
                    }
                    // Stored as an HTML-ready JSON attribute on the label under
                    // data-sentencevalues.
                    _lblUploadDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        #endregion // lblUploadDateLabel

        #endregion // CTC1DocumentInformationFieldSetDocumentInformationTableRow7Cell1

        #region CTC1DocumentInformationFieldSetDocumentInformationTableRow7Cell2

        /// <summary>
        /// Initializes the MVC element if it wasn't already initialized.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow7Cell2Element()
        {
            // Lazy guard; on repeat calls the existing cell keeps its single child.
            if (_tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell2 == null)
            {
                // The parent is the row 7 field, assigned before this runs on the row path.
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell2 = new MVCViewTableCell(null) {Controller = this, Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow7_tdCell2", CssClass = "Field", ParentElement = _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7};
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell adds whatever the upload date field holds once its initializer returns,
                // so that initializer must leave the field set for the cell to get a non-null
                // child.
                InitializeUploadDateElement();
                _tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow7TdCell2.ChildElements.Add(_dtmbUploadDate);
            }
        }

        #endregion // CTC1DocumentInformationFieldSetDocumentInformationTableRow7Cell2

        #endregion // CTC1DocumentInformationFieldSetDocumentInformationTableRow7

        #endregion // initializeelements
        #endregion // functions
    }
}
