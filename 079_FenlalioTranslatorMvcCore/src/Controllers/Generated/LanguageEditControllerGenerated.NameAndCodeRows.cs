/*
 * Builds two rows of a nested form table for the language edit screen, each part only on first
 * demand. Row 0 holds a label, a text box bound to the edited language's Name, and a validation
 * cell; row 1 holds a label and a field cell for Code. Each initializer checks its backing field
 * for null, creates the element with this controller and its parent, and then runs its children's
 * initializers before adding them, so a row call builds its whole subtree. Children copy their
 * parent from a field when they are built, so each parent field is assigned before its children
 * are initialized.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Abstract controller used for Language Edit controller.
    /// </summary>
    public abstract partial class LanguageEditControllerGenerated : TranslatorControllerBase<LanguageEditModel>
    {

        #region Initialize controls

        /// <summary>
        /// Lazy initialization of the control.
        /// </summary>
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow0Element()
        {
            // The null check makes repeated calls harmless: a second call returns without
            // rebuilding the row or adding its cells twice.
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0 == null)
            {
                // ParentElement copies the table field as it is now, so the table must already be
                // built for this row to link to it.
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0 = new MVCViewTableRow()
                {
                    Controller = (MVCControllerBase)this,
                    Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow0",
                    ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable,
                };
                // The cell collection is created before any cell is added. The order of the Add
                // calls below sets the column order: label, then field, then validation.
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0.Cells = new MVCViewTableCellCollection();
                // The cell initializers read the row field for their ParentElement, which is why
                // the row is assigned above before they run.
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow0Cell1Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell1);
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow0Cell2Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell2);
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow0Cell3Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell3);
            }
        }

        /// <summary>
        /// Lazy initialization of the control.
        /// </summary>
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow0Cell1Element()
        {
            // Same lazy pattern as the row: once this cell exists, later calls leave it and its
            // child unchanged.
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell1 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell1 = new MVCViewTableCell()
                {
                    Controller = (MVCControllerBase)this,
                    Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow0_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0,
                };
                // The collection must exist before the label is added below.
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label reads this cell field as its parent, so the cell has to be assigned
                // before this call.
                InitializeNameLabelElement();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell1.ChildElements.Add(_lblNameLabel);
            }
        }

        /// <summary>
        /// Lazy initialization of the control.
        /// </summary>
        public virtual void InitializeNameLabelElement()
        {
            if (_lblNameLabel == null)
            {
                // Both label initializers pass this same screen code to AddIfNew, so calling both
                // does not add the code twice.
                IncludedScreenCodes.AddIfNew("Translator.Core.LanguageEdit");
                // The label's sentence code is the same as the one the text box uses, and
                // AssociatedElementId equals the text box Id "txtName".
                _lblNameLabel = new MVCViewLabel("Translator.Core.LanguageEdit.txtName")
                {
                    Controller = (MVCControllerBase)this,
                    Id = "lblNameLabel",
                    ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell1,
                    AssociatedElementId = "txtName"
                 };
                // The label text is set after construction, so the check below sees this wrapper.
                _lblNameLabel.Text = new StringValueWrapper("Language Name:");
                // Format values are exported only when Text is a StringFormatValueWrapper; for any
                // other wrapper no attribute is written.
                if (_lblNameLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var valueWrapper = _lblNameLabel.Text as StringFormatValueWrapper;
                    foreach(var item in valueWrapper.Values)
                    {
                        // Each format value becomes a pair of an empty string and the value, and a
                        // value without content becomes an empty string. For example, values "en"
                        // and none give ("", "en") and ("", "").
                        sentenceValues.Add(new Tuple<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                    }
                    // The pairs are serialized with JsonHelper into the data-sentencevalues HTML
                    // attribute on the label.
                    _lblNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
             }
        }

        /// <summary>
        /// Lazy initialization of the control.
        /// </summary>
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow0Cell2Element()
        {
            // Builds the field cell of row 0 once and places the Name text box in it.
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell2 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell2 = new MVCViewTableCell()
                {
                    Controller = (MVCControllerBase)this,
                    Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0,
                };
                // The collection is created before the text box initializer runs, so the Add below
                // has somewhere to go.
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The text box reads this cell field as its parent, so the cell must be assigned
                // before this call.
                InitializeNameElement();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell2.ChildElements.Add(_txtName);
            }
        }

        /// <summary>
        /// Lazy initialization of the control.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            // Once the text box exists, the model is not read again here and the node identifier
            // below is not reassigned.
            if (_txtName == null)
            {
                 // A single empty wrapper is shared by HelpText and Title, so both start with
                 // empty text.
                 StringValueWrapper emptyLabel = new StringValueWrapper("");
                 // ValueNode is a lambda, so it reads Model.LanguageToEdit on each call rather
                 // than once at construction.
                 _txtName = new MVCViewTextBox("Translator.Core.LanguageEdit.txtName")
                 {
                     Controller = (MVCControllerBase)this,
                     Id = "txtName",
                     Name = "txtName",
                     ValueNode = () => Model.LanguageToEdit.Value.Name,
                     ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell2,
                     HelpText = emptyLabel,
                     Title = emptyLabel,
                 };
                // Value captures the Name node once, at build time. ValueNode above reads the node
                // again each time it is called.
                _txtName.Value = Model.LanguageToEdit.Value.Name;
                // The label is not built here; this takes whatever _lblNameLabel holds. It is the
                // built label when the row builds cell 1 before cell 2.
                _txtName.AssociatedLabel = _lblNameLabel;
                // The node identifier is only attached when the edited language exists, its
                // Name node is not null and is enabled; a disabled or absent field gets no
                // identifier.
                if(Model.LanguageToEdit.HasValue
                && object.ReferenceEquals(Model.LanguageToEdit.Value.Name, null) == false
                && Model.LanguageToEdit.Value.Name.IsEnabled)
                {
                     // The identifier wraps the Name node itself, and the lines below fill it with
                     // data that matches this text box.
                     MVCViewElementNodeIdentifier idForNameNode = new MVCViewElementNodeIdentifier(Model.LanguageToEdit.Value.Name);
                     // This Name is the same as the text box's Name, "txtName".
                     idForNameNode.Name = "txtName";
                     // This text is the same as the label's default text.
                     idForNameNode.Label = new StringValueWrapper("Language Name:");
                     // This sentence code is the same as the one given to the label and the text
                     // box.
                     idForNameNode.SentenceCode = new StringValueWrapper("Translator.Core.LanguageEdit.txtName");
                     // The identifier is attached to the model node, not to the view element.
                     Model.LanguageToEdit.Value.Name.NodeId = idForNameNode;
                }
            }
        }

        /// <summary>
        /// Lazy initialization of the control.
        /// </summary>
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow0Cell3Element()
        {
            // The validation cell of row 0 is built once; it gets no ChildElements collection and
            // no children here.
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell3 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell3 = new MVCViewTableCell()
                {
                    Controller = (MVCControllerBase)this,
                    Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0,
                };
            }
        }

        /// <summary>
        /// Lazy initialization of the control.
        /// </summary>
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow1Element()
        {
            // Row 1 follows the same pattern as row 0, for the Code field. Its ParentElement is
            // also the table field, read when the row is built.
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = (MVCControllerBase)this,
                    Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow1",
                    ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable,
                };
                // A new cell collection for row 1; the Add order below gives label, field,
                // validation.
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned, so each cell initializer below picks it up as
                // its parent.
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow1Cell1Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell1);
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow1Cell2Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell2);
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow1Cell3Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Lazy initialization of the control.
        /// </summary>
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow1Cell1Element()
        {
            // Builds the label cell of row 1 only once.
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = (MVCControllerBase)this,
                    Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1,
                };
                // The collection is created before the Code label is added below.
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Code label reads this cell field for its ParentElement, so the cell is
                // assigned first.
                InitializeCodeLabelElement();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell1.ChildElements.Add(_lblCodeLabel);
            }
        }

        /// <summary>
        /// Lazy initialization of the control.
        /// </summary>
        public virtual void InitializeCodeLabelElement()
        {
            if (_lblCodeLabel == null)
            {
                // The same screen code that the Name label registers; AddIfNew is given the same
                // string both times.
                IncludedScreenCodes.AddIfNew("Translator.Core.LanguageEdit");
                // The label's sentence code and AssociatedElementId both point at "txtCode".
                _lblCodeLabel = new MVCViewLabel("Translator.Core.LanguageEdit.txtCode")
                {
                    Controller = (MVCControllerBase)this,
                    Id = "lblCodeLabel",
                    ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell1,
                    AssociatedElementId = "txtCode"
                 };
                // The label gets a plain default text, which the type check below tests.
                _lblCodeLabel.Text = new StringValueWrapper("ISO Name:");
                // Same export as the Name label: the sentence values are serialized only for a
                // StringFormatValueWrapper.
                if (_lblCodeLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var valueWrapper = _lblCodeLabel.Text as StringFormatValueWrapper;
                    foreach(var item in valueWrapper.Values)
                    {
                        // A format value without content is written as an empty string, giving the
                        // pair ("", "").
                        sentenceValues.Add(new Tuple<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                    }
                    // The pairs are stored in the label's data-sentencevalues attribute.
                    _lblCodeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
             }
        }

        /// <summary>
        /// Lazy initialization of the control.
        /// </summary>
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow1Cell2Element()
        {
            // Builds the field cell of row 1 once, to hold the Code text box.
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell2 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = (MVCControllerBase)this,
                    Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1,
                };
                // The collection is created before InitializeCodeElement runs, so the Add below
                // has a target.
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Add takes whatever _txtCode holds after this call, so that initializer must
                // set the field.
                InitializeCodeElement();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell2.ChildElements.Add(_txtCode);
            }
        }

        #endregion
    }
}
