/*
 * Builds parts of a view-element tree for an admin selector screen: rows and cells of an
 * action-mode management table, a contract-reference block made of a div, a table, a row, a label,
 * a text box and a validation cell, and a span for one row of an item template. Each Initialize
 * method that fills a backing field runs only while that field is null, creates the element with
 * Controller set to this, and links ParentElement to a parent field. It then creates any child
 * collection, calls each child's Initialize method and adds the resulting field, so calling a
 * container's method builds its whole subtree and later calls change nothing. The span method
 * instead returns a fresh element on every call. Where a model value node is enabled, the label,
 * text box and span also stamp a node identifier on it.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.Generated
{
    /// <summary>
    /// Represents a generated class for viewelement with ID: InAdminModeSelector
    /// </summary>
    public abstract partial class InAdminModeSelectorControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<InAdminModeSelectorModel>
    {
        
        /// <summary>
        /// Gets or sets the element for ID: 'lkpUserSelect_acplItemTemplate_spnItemName'
        /// </summary>
        public virtual MVCViewSpan InitializeUserSelectItemTemplateItemNameElement(MVCViewElement parent, StringValuePairModelValueNode item, int rowIdxItemTemplate)
        {
            // A new span is built on every call and stored in no field, and its Id carries the row
            // index, so row 2 gives "lkpUserSelect_acplItemTemplate_spnItemName_2". ValueNode is a
            // lambda, so it reads item.Value.Value each time it is evaluated. Text, by contrast,
            // is taken once here and is null unless both item and its inner value have a value.
            var globalViewElement1 = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("lkpUserSelect_acplItemTemplate_spnItemName_{0}", rowIdxItemTemplate),
                ValueNode = () => item.Value.Value,
                ParentElement = parent,
                Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null,
                
            };
            // Only format-style text carries placeholder values; for plain text this block is
            // skipped and no data-sentencevalues attribute is written.
            if (globalViewElement1.Text is StringFormatValueWrapper)
            {
            // Each placeholder value becomes an anonymous object with an empty Key, and the list
            // keeps the order of sentence1.Values.
            var sentenceValues1 = new List<object>();
            var sentence1 = globalViewElement1.Text as StringFormatValueWrapper;
            foreach (var sentenceValue1 in sentence1.Values)
            {
                // A value without HasValue is written as an empty string rather than skipped.
                // Values "a" and a missing one therefore give two entries: {Key:"", Value:"a"} and
                // {Key:"", Value:""}.
                sentenceValues1.Add(new {Key = string.Empty, Value = sentenceValue1.HasValue ? sentenceValue1.Value : string.Empty});
            }
            // The list is serialized by the shared JsonHelper into the data-sentencevalues HTML
            // attribute of the span.
            globalViewElement1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues1);
            }
            // A node identifier is attached only when the item has a value, the inner node is not
            // null and the node is enabled; disabled or missing nodes are left untouched.
            if (item.HasValue && !object.ReferenceEquals(item.Value.Value, null) && item.Value.Value.IsEnabled)
            {
                var nodeIdItem1 = new MVCViewElementNodeIdentifier(item.Value.Value);
                // The identifier's Name repeats the span's Id for the same row index, which ties
                // the model node to this exact span.
                nodeIdItem1.Name = string.Format("lkpUserSelect_acplItemTemplate_spnItemName_{0}", rowIdxItemTemplate);
                
                // This replaces any NodeId the node already had, so the most recent call for a
                // node decides its identifier.
                item.Value.Value.NodeId = nodeIdItem1;
            }
            // Because nothing is cached, every call for the same row yields a separate span
            // instance.
            return globalViewElement1;            
        }
        
        /// <summary>
        /// Gets or sets the element for ID: 'frmMainForm_fdsActionModeManagementFieldSet_tblActionModeManagementTable;trRow2;tdCell3'
        /// </summary>
        public virtual void InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow2Cell3Element()
        {
           // Cell 3 of row 2 is a leaf with the Validation class and no child collection. Its
           // ParentElement is whatever the row-2 field holds at this moment.
           if(_frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2TdCell3 == null)
           {
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2TdCell3 = new MVCViewTableCell()
                {
                Controller = this,
                Id = "frmMainForm_fdsActionModeManagementFieldSet_tblActionModeManagementTable_trRow2_tdCell3",
                CssClass = "Validation",
                ParentElement = _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2};
           }
        }
        
        /// <summary>
        /// Gets or sets the element for ID: 'frmMainForm_fdsActionModeManagementFieldSet_tblActionModeManagementTable;trRow3'
        /// </summary>
        public virtual void InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow3Element()
        {
           if(_frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow3 == null)
           {
                // ParentElement reads the table field when this runs, so the link is set only if
                // the table was created first.
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow3 = new MVCViewTableRow()
                {
                Controller = this,
                Id = "frmMainForm_fdsActionModeManagementFieldSet_tblActionModeManagementTable_trRow3",
                ParentElement = _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTable};
                
                // The Cells collection must exist before Add. The child's Initialize call must run
                // before Add as well, because it fills the field that is added.
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow3Cell1Element();
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow3.Cells.Add(_frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow3TdCell1);
            }
        }
        
        /// <summary>
        /// Gets or sets the element for ID: 'frmMainForm_fdsActionModeManagementFieldSet_tblActionModeManagementTable;trRow3;tdCell1'
        /// </summary>
        public virtual void InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow3Cell1Element()
        {
           if(_frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow3TdCell1 == null)
           {
                // A ColumnSpan of 3 lets this single cell stretch across the three columns used by
                // the other rows.
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow3TdCell1 = new MVCViewTableCell()
                {
                Controller = this,
                Id = "frmMainForm_fdsActionModeManagementFieldSet_tblActionModeManagementTable_trRow3_tdCell1",
                ParentElement = _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow3,
                ColumnSpan = new IntValueWrapper(3)
                };
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection();
                // The cell field was assigned just above, so the div created inside this call
                // receives this cell as its ParentElement.
                InitializeContractReferenceElement();
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow3TdCell1.ChildElements.Add(_divContractReference);
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow3TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Gets or sets the element for ID: 'divContractReference'
        /// </summary>
        public virtual void InitializeContractReferenceElement()
        {
           if(_divContractReference == null)
           {
                // The div sits inside row 3, cell 1, and holds the contract-reference table as its
                // only child.
                _divContractReference = new MVCViewDiv()
                {
                Controller = this,
                Id = "divContractReference",
                ParentElement = _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow3TdCell1};
                _divContractReference.ChildElements = new MVCViewElementCollection();
                InitializeContractReferenceMainContentElement();
                _divContractReference.ChildElements.Add(_divContractReferenceTblMainContent);
            }
        }
        
        /// <summary>
        /// Gets or sets the element for ID: 'divContractReference_tblMainContent'
        /// </summary>
        public virtual void InitializeContractReferenceMainContentElement()
        {
           if(_divContractReferenceTblMainContent == null)
           {
                // IsVisible is a delegate, so Model.IsContractDocumentsConfidentiality is read
                // whenever visibility is evaluated, not when the table is built. The whole
                // contract-reference table shows only while that flag is true.
                _divContractReferenceTblMainContent = new MVCViewTable()
                {
                Controller = this,
                Id = "divContractReference_tblMainContent",
                CssClass = "Form",
                IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.IsContractDocumentsConfidentiality.Value.Value),
                ParentElement = _divContractReference};
                _divContractReferenceTblMainContent.ChildElements = new MVCViewElementCollection();
                // The table's only child is the contract-reference row.
                InitializeContractReferenceMainContentContractReferenceRowElement();
                _divContractReferenceTblMainContent.ChildElements.Add(_divContractReferenceTblMainContentTrContractReferenceRow);
            }
        }
        
        /// <summary>
        /// Gets or sets the element for ID: 'divContractReference_tblMainContent;trContractReferenceRow'
        /// </summary>
        public virtual void InitializeContractReferenceMainContentContractReferenceRowElement()
        {
           if(_divContractReferenceTblMainContentTrContractReferenceRow == null)
           {
                // The row is built before its cells because each cell copies this field into its
                // ParentElement.
                _divContractReferenceTblMainContentTrContractReferenceRow = new MVCViewTableRow()
                {
                Controller = this,
                Id = "divContractReference_tblMainContent_trContractReferenceRow",
                ParentElement = _divContractReferenceTblMainContent};
                _divContractReferenceTblMainContentTrContractReferenceRow.Cells = new MVCViewTableCellCollection();
                // Cells are added in the order label, field, validation. Cell 1 is built before
                // cell 2, so the label exists by the time the text box links to it.
                InitializeContractReferenceMainContentContractReferenceRowCell1Element();
                _divContractReferenceTblMainContentTrContractReferenceRow.Cells.Add(_divContractReferenceTblMainContentTrContractReferenceRowTdCell1);
                InitializeContractReferenceMainContentContractReferenceRowCell2Element();
                _divContractReferenceTblMainContentTrContractReferenceRow.Cells.Add(_divContractReferenceTblMainContentTrContractReferenceRowTdCell2);
                InitializeContractReferenceMainContentContractReferenceRowCell3Element();
                _divContractReferenceTblMainContentTrContractReferenceRow.Cells.Add(_divContractReferenceTblMainContentTrContractReferenceRowTdCell3);
            }
        }
        
        /// <summary>
        /// Gets or sets the element for ID: 'divContractReference_tblMainContent;trContractReferenceRow;tdCell1'
        /// </summary>
        public virtual void InitializeContractReferenceMainContentContractReferenceRowCell1Element()
        {
           if(_divContractReferenceTblMainContentTrContractReferenceRowTdCell1 == null)
           {
                // The label cell uses the Label class and holds only the contract-reference label.
                _divContractReferenceTblMainContentTrContractReferenceRowTdCell1 = new MVCViewTableCell()
                {
                Controller = this,
                Id = "divContractReference_tblMainContent_trContractReferenceRow_tdCell1",
                CssClass = "Label",
                ParentElement = _divContractReferenceTblMainContentTrContractReferenceRow};
                _divContractReferenceTblMainContentTrContractReferenceRowTdCell1.ChildElements = new MVCViewElementCollection();
                InitializeContractReferenceLabelGenElement();
                _divContractReferenceTblMainContentTrContractReferenceRowTdCell1.ChildElements.Add(_lblContractReferenceLabelGen);
            }
        }
        
        /// <summary>
        /// Gets or sets the element for ID: 'lblContractReferenceLabelGen'
        /// </summary>
        public virtual void InitializeContractReferenceLabelGenElement()
        {
           if(_lblContractReferenceLabelGen == null)
           {
                // A single wrapper holding "Contract reference" is shared by HelpText, Title and
                // Text, so all three always show the same string.
                var sentenceHelpText1GenerationService = new StringValueWrapper("Contract reference");
                // The constructor receives the label's sentence code, and AssociatedElementId
                // points at the text box's Id so the label refers to that input.
                _lblContractReferenceLabelGen = new MVCViewLabel("CommonLibrary.Administration.InAdminModeSelector.lblContractReferenceLabelGen")
                {
                Controller = this,
                Id = "lblContractReferenceLabelGen",
                ParentElement = _divContractReferenceTblMainContentTrContractReferenceRowTdCell1,
                HelpText = sentenceHelpText1GenerationService,
                Title = sentenceHelpText1GenerationService,
                Text = sentenceHelpText1GenerationService,
                AssociatedElementId = "txtContractReferenceFieldGen"};
                // This applies the same data-sentencevalues serialization used for the span, and
                // only when the label text is format-style.
                if (_lblContractReferenceLabelGen.Text is StringFormatValueWrapper)
                {
                var sentenceValues1 = new List<object>();
                var sentence1 = _lblContractReferenceLabelGen.Text as StringFormatValueWrapper;
                foreach (var sentenceValue1 in sentence1.Values)
                {
                    // Missing placeholder values become empty strings, as in the span method.
                    sentenceValues1.Add(new {Key = string.Empty, Value = sentenceValue1.HasValue ? sentenceValue1.Value : string.Empty});
                }
                _lblContractReferenceLabelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues1);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the element for ID: 'divContractReference_tblMainContent;trContractReferenceRow;tdCell2'
        /// </summary>
        public virtual void InitializeContractReferenceMainContentContractReferenceRowCell2Element()
        {
           if(_divContractReferenceTblMainContentTrContractReferenceRowTdCell2 == null)
           {
                // The field cell uses the Field class and holds only the contract-reference text
                // box.
                _divContractReferenceTblMainContentTrContractReferenceRowTdCell2 = new MVCViewTableCell()
                {
                Controller = this,
                Id = "divContractReference_tblMainContent_trContractReferenceRow_tdCell2",
                CssClass = "Field",
                ParentElement = _divContractReferenceTblMainContentTrContractReferenceRow};
                _divContractReferenceTblMainContentTrContractReferenceRowTdCell2.ChildElements = new MVCViewElementCollection();
                InitializeContractReferenceFieldGenElement();
                _divContractReferenceTblMainContentTrContractReferenceRowTdCell2.ChildElements.Add(_txtContractReferenceFieldGen);
            }
        }
        
        /// <summary>
        /// Gets or sets the element for ID: 'txtContractReferenceFieldGen'
        /// </summary>
        public virtual void InitializeContractReferenceFieldGenElement()
        {
           if(_txtContractReferenceFieldGen == null)
           {
                // An empty-string wrapper is shared by HelpText and Title, so the text box gets no
                // help or title text of its own.
                var sentenceHelpText1GenerationService = new StringValueWrapper("");
                // Value takes Model.ContractReference once, at build time, while the ValueNode
                // lambda reads the model property anew on each evaluation. Name equals Id, so both
                // refer to "txtContractReferenceFieldGen".
                _txtContractReferenceFieldGen = new MVCViewTextBox("CommonLibrary.Administration.InAdminModeSelector.txtContractReferenceFieldGen")
                {
                Controller = this,
                Id = "txtContractReferenceFieldGen",
                Name = "txtContractReferenceFieldGen",
                ValueNode = () => this.Model.ContractReference,
                ParentElement = _divContractReferenceTblMainContentTrContractReferenceRowTdCell2,
                HelpText = sentenceHelpText1GenerationService,
                Title = sentenceHelpText1GenerationService,
                Value = this.Model.ContractReference,
                ValueMode = RenderValueMode.None};
                // This reads the label field as it stands. When the row method builds cell 1
                // first, the label is already set; if this method runs first, the link is whatever
                // that field holds then.
                _txtContractReferenceFieldGen.AssociatedLabel = _lblContractReferenceLabelGen;
                // The identifier is attached only to a non-null, enabled model node and replaces
                // any NodeId the node already had.
                if (!object.ReferenceEquals(Model.ContractReference, null) && Model.ContractReference.IsEnabled)
                {
                    // The identifier carries the text box Name plus the label's text and sentence
                    // code, so the model node keeps both the control name and its caption.
                    var labelId1 = new MVCViewElementNodeIdentifier(Model.ContractReference);
                    labelId1.Name = "txtContractReferenceFieldGen";
                    labelId1.Label = new StringValueWrapper("Contract reference");
                    labelId1.SentenceCode = new StringValueWrapper("CommonLibrary.Administration.InAdminModeSelector.lblContractReferenceLabelGen");
                    Model.ContractReference.NodeId = labelId1;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the element for ID: 'divContractReference_tblMainContent;trContractReferenceRow;tdCell3'
        /// </summary>
        public virtual void InitializeContractReferenceMainContentContractReferenceRowCell3Element()
        {
           if(_divContractReferenceTblMainContentTrContractReferenceRowTdCell3 == null)
           {
                // The validation cell closes the row; it has the Validation class and no children.
                _divContractReferenceTblMainContentTrContractReferenceRowTdCell3 = new MVCViewTableCell()
                {
                Controller = this,
                Id = "divContractReference_tblMainContent_trContractReferenceRow_tdCell3",
                CssClass = "Validation",
                ParentElement = _divContractReferenceTblMainContentTrContractReferenceRow};
            }
        }
        
        /// <summary>
        /// Gets or sets the element for ID: 'frmMainForm_fdsActionModeManagementFieldSet_tblActionModeManagementTable;trRow4'
        /// </summary>
        public virtual void InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow4Element()
        {
           if(_frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow4 == null)
           {
                // Row 4 hangs off the management table field, like rows 2 and 3, and gets one
                // cell.
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow4 = new MVCViewTableRow()
                {
                Controller = this,
                Id = "frmMainForm_fdsActionModeManagementFieldSet_tblActionModeManagementTable_trRow4",
                ParentElement = _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTable};
                // As in row 3, the collection is created first and the cell's Initialize call
                // fills its field before Add uses it.
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow4.Cells = new MVCViewTableCellCollection();
                InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow4Cell1Element();
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow4.Cells.Add(_frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow4TdCell1);
            }
        }
    }
}
