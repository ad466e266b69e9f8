/*
 * Builds part of an edit page's element tree on demand: the group-code text box, the code row's
 * validation cell, the whole group-type row with its label, field and validation cells, and the
 * translation row that hosts the translation area. Every method creates its field only while that
 * field is still null, so repeated calls reuse the existing element. Container methods create
 * their own element first, then call each child initializer and add the resulting field, so a
 * child's ParentElement finds the parent already set. The text boxes read from Model.CurrentGroup
 * and, when the bound value is enabled, stamp it with a node identifier named after the box.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.SessionState;
    using Fenlalio.Translator.Mvc.Core.Controllers.Generated;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Mvc.Core;
    public abstract partial class LocalizedSentenceGroupEditControllerGenerated : TranslatorControllerBase<LocalizedSentenceGroupEditModel>
    {
        public virtual void InitializeSentenceGroupCodeElement()
        {
            if (_txtSentenceGroupCode == null)
            {
                // One wrapper instance serves as both HelpText and Title, so both start as the
                // same empty text.
                StringValueWrapper helpText123 = new StringValueWrapper("");
                // ValueNode is a lambda that re-reads Model.CurrentGroup.Value.Code whenever it is
                // invoked, while Value captures the node once, here. MaxLength caps the box at 400
                // characters. ParentElement is read from the code field cell's field as it stands
                // now; it is null if that cell has not been created yet.
                _txtSentenceGroupCode = new MVCViewTextBox("Translator.Core.LocalizedSentenceGroupEdit.txtSentenceGroupCode") { Controller = this, Id = "txtSentenceGroupCode", Name = "txtSentenceGroupCode", ValueNode = (() => Model.CurrentGroup.Value.Code), ParentElement = _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRowTdSentenceGroupCodeCell, HelpText = helpText123, Title = helpText123, Value = Model.CurrentGroup.Value.Code, MaxLength = 400 };
                // The node identifier is attached only when a current group exists, its Code node
                // is non-null and that node is enabled; otherwise Code keeps whatever NodeId it
                // already had.
                if (Model.CurrentGroup.HasValue && Model.CurrentGroup.Value.Code != null && Model.CurrentGroup.Value.Code.IsEnabled)
                {
                    // The identifier wraps the model node and takes the box's Name, which ties the
                    // posted field txtSentenceGroupCode back to Model.CurrentGroup.Value.Code.
                    MVCViewElementNodeIdentifier txtSentenceGroupCodeNodeId = new MVCViewElementNodeIdentifier(Model.CurrentGroup.Value.Code);
                    txtSentenceGroupCodeNodeId.Name = "txtSentenceGroupCode";
                    Model.CurrentGroup.Value.Code.NodeId = txtSentenceGroupCodeNodeId;
                }
            }
        }

        public virtual void InitializeSentenceGroupInformationAreaP2GenSentenceGroupInformationSentenceGroupCodeRowValidationElement()
        {
            if (_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRowTdValidation == null)
            {
                // The validation cell gets no child collection here and stays empty; its parent is
                // the code row, which must already exist for ParentElement to be non-null.
                _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRowTdValidation = new MVCViewTableCell() { Controller = this, Id = "fdsSentenceGroupInformationAreaP2Gen_tblSentenceGroupInformation_trSentenceGroupCodeRow_tdValidation", CssClass = "Validation", ParentElement = _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRow };
            }
        }

        public virtual void InitializeSentenceGroupInformationAreaP2GenSentenceGroupInformationSentenceGroupTypeRowElement()
        {
            if (_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRow == null)
            {
                // The row and its empty Cells collection are set up before any child initializer
                // runs, because each cell initializer copies this field into its own
                // ParentElement.
                _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRow = new MVCViewTableRow() { Controller = this, Id = "fdsSentenceGroupInformationAreaP2Gen_tblSentenceGroupInformation_trSentenceGroupTypeRow", ParentElement = _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformation };
                _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRow.Cells = new MVCViewTableCellCollection();
                // Cells are added in label, field, validation order, which is the order they
                // appear in the row; reordering these pairs reorders the columns.
                InitializeSentenceGroupInformationAreaP2GenSentenceGroupInformationSentenceGroupTypeRowSentenceGroupTypeLabelCellElement();
                _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRow.Cells.Add(_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRowTdSentenceGroupTypeLabelCell);
                InitializeSentenceGroupInformationAreaP2GenSentenceGroupInformationSentenceGroupTypeRowSentenceGroupTypeCellElement();
                _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRow.Cells.Add(_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRowTdSentenceGroupTypeCell);
                InitializeSentenceGroupInformationAreaP2GenSentenceGroupInformationSentenceGroupTypeRowValidationElement();
                _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRow.Cells.Add(_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRowTdValidation);
            }
        }

        public virtual void InitializeSentenceGroupInformationAreaP2GenSentenceGroupInformationSentenceGroupTypeRowSentenceGroupTypeLabelCellElement()
        {
            if (_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRowTdSentenceGroupTypeLabelCell == null)
            {
                _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRowTdSentenceGroupTypeLabelCell = new MVCViewTableCell() { Controller = this, Id = "fdsSentenceGroupInformationAreaP2Gen_tblSentenceGroupInformation_trSentenceGroupTypeRow_tdSentenceGroupTypeLabelCell", CssClass = "Label", ParentElement = _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRow };
                // The child collection must exist before the Add below, or the Add would hit a
                // null collection.
                _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRowTdSentenceGroupTypeLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSentenceGroupTypeLabelElement();
                _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRowTdSentenceGroupTypeLabelCell.ChildElements.Add(_spnSentenceGroupTypeLabel);
            }
        }

        public virtual void InitializeSentenceGroupTypeLabelElement()
        {
            if (_spnSentenceGroupTypeLabel == null)
            {
                // The literal "Group Type" becomes HelpText, Title and Text through one shared
                // wrapper instance.
                StringValueWrapper helpText124 = new StringValueWrapper("Group Type");
                _spnSentenceGroupTypeLabel = new MVCViewSpan("Translator.Core.LocalizedSentenceGroupEdit.spnSentenceGroupTypeLabel") { Controller = this, Id = "spnSentenceGroupTypeLabel", ParentElement = _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRowTdSentenceGroupTypeLabelCell, HelpText = helpText124, Title = helpText124, Text = helpText124 };
                // This branch runs only when Text is a StringFormatValueWrapper; for a plain
                // wrapper no data-sentencevalues attribute is written.
                if (_spnSentenceGroupTypeLabel.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper text = _spnSentenceGroupTypeLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with empty text and the value's string,
                    // or an empty string when it has none. For example, values "en" and an empty
                    // one yield two entries whose value fields are "en" and "".
                    foreach (IValueWrapper<string> value in text.Values)
                    {
                        sentenceValues.Add(new { text = "", value = value.HasValue ? value.Value : "" });
                    }
                    // The list is serialized through JsonHelper into an HTML-attribute-safe string
                    // and stored on the span as data-sentencevalues.
                    _spnSentenceGroupTypeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }
            }
        }

        public virtual void InitializeSentenceGroupInformationAreaP2GenSentenceGroupInformationSentenceGroupTypeRowSentenceGroupTypeCellElement()
        {
            if (_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRowTdSentenceGroupTypeCell == null)
            {
                _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRowTdSentenceGroupTypeCell = new MVCViewTableCell() { Controller = this, Id = "fdsSentenceGroupInformationAreaP2Gen_tblSentenceGroupInformation_trSentenceGroupTypeRow_tdSentenceGroupTypeCell", CssClass = "Field", ParentElement = _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRow };
                // The field cell holds exactly one child, the group-type text box added below.
                _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRowTdSentenceGroupTypeCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSentenceGroupTypeElement();
                _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRowTdSentenceGroupTypeCell.ChildElements.Add(_txtSentenceGroupType);
            }
        }

        public virtual void InitializeSentenceGroupTypeElement()
        {
            if (_txtSentenceGroupType == null)
            {
                StringValueWrapper helpText125 = new StringValueWrapper("");
                // Like the code box, this binds lazily through ValueNode and eagerly through
                // Value, but it sets no MaxLength, so no length cap is applied to the group type.
                _txtSentenceGroupType = new MVCViewTextBox("Translator.Core.LocalizedSentenceGroupEdit.txtSentenceGroupType") { Controller = this, Id = "txtSentenceGroupType", Name = "txtSentenceGroupType", ValueNode = (() => Model.CurrentGroup.Value.GroupType), ParentElement = _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRowTdSentenceGroupTypeCell, HelpText = helpText125, Title = helpText125, Value = Model.CurrentGroup.Value.GroupType };
                // The same guard as for the code box: the group type node must exist and be
                // enabled before it receives an identifier named txtSentenceGroupType.
                if (Model.CurrentGroup.HasValue && Model.CurrentGroup.Value.GroupType != null && Model.CurrentGroup.Value.GroupType.IsEnabled)
                {
                    MVCViewElementNodeIdentifier txtSentenceGroupTypeNodeId = new MVCViewElementNodeIdentifier(Model.CurrentGroup.Value.GroupType);
                    txtSentenceGroupTypeNodeId.Name = "txtSentenceGroupType";
                    Model.CurrentGroup.Value.GroupType.NodeId = txtSentenceGroupTypeNodeId;
                }
            }
        }

        public virtual void InitializeSentenceGroupInformationAreaP2GenSentenceGroupInformationSentenceGroupTypeRowValidationElement()
        {
            if (_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRowTdValidation == null)
            {
                // The type row's validation cell is created empty with the Validation CSS class,
                // matching the code row's validation cell.
                _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRowTdValidation = new MVCViewTableCell() { Controller = this, Id = "fdsSentenceGroupInformationAreaP2Gen_tblSentenceGroupInformation_trSentenceGroupTypeRow_tdValidation", CssClass = "Validation", ParentElement = _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRow };
            }
        }

        public virtual void InitializeTranslationRowElement()
        {
            if (_trTranslationRow == null)
            {
                // The translation row hangs off the main form table, not the group information
                // table, so it sits outside the group information block.
                _trTranslationRow = new MVCViewTableRow() { Controller = this, Id = "trTranslationRow", ParentElement = _frmMainFormTblMain };
                _trTranslationRow.Cells = new MVCViewTableCellCollection();
                InitializeTranslationRowTranslationCellElement();
                // The row holds a single cell, created and parented in the call just above before
                // it is added.
                _trTranslationRow.Cells.Add(_trTranslationRowTdTranslationCell);
            }
        }

        public virtual void InitializeTranslationRowTranslationCellElement()
        {
            if (_trTranslationRowTdTranslationCell == null)
            {
                // The translation cell has no CssClass, unlike the label, field and validation
                // cells of the information rows.
                _trTranslationRowTdTranslationCell = new MVCViewTableCell() { Controller = this, Id = "trTranslationRow_tdTranslationCell", ParentElement = _trTranslationRow };
                _trTranslationRowTdTranslationCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The translation area is built by its own initializer and becomes the only child
                // of this cell; that initializer must leave the translation area field set, or a
                // null element is added.
                InitializeTranslationAreaP2GenElement();
                _trTranslationRowTdTranslationCell.ChildElements.Add(_fdsTranslationAreaP2Gen);
            }
        }
    }
}
