/*
 * Builds part of a view-element tree for a form table: a row cell holding a reference-entry block
 * (label, text box and validation cell), and a following row holding a button line. Each
 * Initialize method creates its element only when the backing field is still null, so later calls
 * reuse the same instance. Each method assigns the new element to its field before calling its
 * children's initializers, because every child reads that field for its ParentElement. The text
 * box reads and writes the model's ProcedureReference node, and the label is paired with it by
 * element Id. The reference table's visibility is recomputed from a model flag each time it is
 * read.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.Generated
{
    /// <summary>
    /// Class that represents the controller of page: InAdminModeSelector. This class is generated. Do not change it directly!
    /// </summary>
    public abstract partial class InAdminModeSelectorControllerGenerated : AlneDexMVCControllerBase<InAdminModeSelectorModel>
    {

        /// <summary>
        /// Initializes the MVCViewTableCell element and its child elements. This code is generated for the visualizer(s) and cannot be changed!
        /// </summary>
        public virtual void InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow4Cell1Element()
        {
            // The null guard makes repeated calls harmless: the cell and its subtree are built
            // once. Later calls return without touching ChildElements, so nothing is duplicated.
            if (_frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow4TdCell1 == null)
            {
                // The field must be assigned before InitializeProceduresReferenceDivElement runs
                // below, because the div copies this field into its ParentElement. If the div were
                // initialized first, its ParentElement would stay null, and its own null guard
                // would stop it from being rebuilt.
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow4TdCell1 = new MVCViewTableCell  
                {
                Controller = this,
                Id = "frmMainForm_fdsActionModeManagementFieldSet_tblActionModeManagementTable_trRow4_tdCell1",
                ParentElement = _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow4,
                ColumnSpan = new IntValueWrapper(3)
                };
                
                // The collection is created fresh before any Add, so each newly built cell begins
                // with no children; here it ends with exactly one, the reference div.
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child is initialized before it is added, so the Add on the next line
                // receives a built instance and not a null field.
                InitializeProceduresReferenceDivElement();
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow4TdCell1.ChildElements.Add(_divProceduresReferenceDiv);
                
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow4TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Initializes the MVCViewDiv element and its child elements. This code is generated for the visualizer(s) and cannot be changed!
        /// </summary>
        public virtual void InitializeProceduresReferenceDivElement()
        {
            // Like the cell above, the div is built only once per controller instance. Its single
            // child is the reference table.
            if (_divProceduresReferenceDiv == null)
            {
                // ParentElement links back to the spanning cell of row 4, so this method expects
                // that cell's field to be set already. That is guaranteed when it is reached
                // through the row-4 cell initializer.
                _divProceduresReferenceDiv = new MVCViewDiv  
                {
                Controller = this,
                Id = "divProceduresReferenceDiv",
                ParentElement = _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow4TdCell1
                };
                
                // The same pattern as in the parent: create the collection, build the table, then
                // add the table as the only child.
                _divProceduresReferenceDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeProceduresReferenceDivTableProcedureReferenceElement();
                _divProceduresReferenceDiv.ChildElements.Add(_divProceduresReferenceDivTblTableProcedureReference);
            }
        }

        /// <summary>
        /// Initializes the MVCViewTable element and its child elements. This code is generated for the visualizer(s) and cannot be changed!
        /// </summary>
        public virtual void InitializeProceduresReferenceDivTableProcedureReferenceElement()
        {
            if (_divProceduresReferenceDivTblTableProcedureReference == null)
            {
                // IsVisible wraps a delegate rather than a fixed bool, so the table's visibility
                // is worked out from the current model flag whenever it is read. A change to the
                // model after construction still shows or hides the table without rebuilding the
                // element.
                _divProceduresReferenceDivTblTableProcedureReference = new MVCViewTable  
                {
                Controller = this,
                Id = "divProceduresReferenceDiv_tblTableProcedureReference",
                CssClass = "Form",
                IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.IsProcedureDocumentsConfidentialityManagement.Value.Value),
                ParentElement = _divProceduresReferenceDiv
                };
                
                // The table holds one row, the reference row, which is built next and added as the
                // only child element.
                _divProceduresReferenceDivTblTableProcedureReference.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeProceduresReferenceDivTableProcedureReferenceProcedureReferenceRowElement();
                _divProceduresReferenceDivTblTableProcedureReference.ChildElements.Add(_divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRow);
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableRow element and its child elements. This code is generated for the visualizer(s) and cannot be changed!
        /// </summary>
        public virtual void InitializeProceduresReferenceDivTableProcedureReferenceProcedureReferenceRowElement()
        {
            if (_divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRow == null)
            {
                _divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRow = new MVCViewTableRow  
                {
                Controller = this,
                Id = "divProceduresReferenceDiv_tblTableProcedureReference_trProcedureReferenceRow",
                ParentElement = _divProceduresReferenceDivTblTableProcedureReference
                };
                
                // Rows keep their cells in a dedicated cell collection, not in ChildElements. The
                // three Adds below fix the column order: label cell, then field cell, then
                // validation cell.
                _divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRow.Cells = new MVCViewTableCellCollection();
                // Cell 1, which holds the label, is initialized before cell 2. The text box
                // initializer reads the label field to set AssociatedLabel, so reversing these two
                // calls would leave that link null.
                InitializeProceduresReferenceDivTableProcedureReferenceProcedureReferenceRowCell1Element();
                _divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRow.Cells.Add(_divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRowTdCell1);
                InitializeProceduresReferenceDivTableProcedureReferenceProcedureReferenceRowCell2Element();
                _divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRow.Cells.Add(_divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRowTdCell2);
                InitializeProceduresReferenceDivTableProcedureReferenceProcedureReferenceRowCell3Element();
                _divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRow.Cells.Add(_divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableCell element and its child elements. This code is generated for the visualizer(s) and cannot be changed!
        /// </summary>
        public virtual void InitializeProceduresReferenceDivTableProcedureReferenceProcedureReferenceRowCell1Element()
        {
            if (_divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRowTdCell1 == null)
            {
                // The "Label" CSS class styles the first column. The cell's parent is the
                // reference row, which must already be assigned.
                _divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRowTdCell1 = new MVCViewTableCell  
                {
                Controller = this,
                Id = "divProceduresReferenceDiv_tblTableProcedureReference_trProcedureReferenceRow_tdCell1",
                CssClass = "Label",
                ParentElement = _divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRow
                };
                
                // The cell's only child is the label element created by
                // InitializeProcedureReferenceLabelGenElement.
                _divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeProcedureReferenceLabelGenElement();
                _divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRowTdCell1.ChildElements.Add(_lblProcedureReferenceLabelGen);
            }
        }

        /// <summary>
        /// Initializes the MVCViewLabel element and its child elements. This code is generated for the visualizer(s) and cannot be changed!
        /// </summary>
        public virtual void InitializeProcedureReferenceLabelGenElement()
        {
            if (_lblProcedureReferenceLabelGen == null)
            {
#pragma warning disable 162
                // One wrapper instance supplies the help text, the title and the visible text, so
                // all three show the same string.
                var _sentence0 = new StringValueWrapper("Dossier Reference"); 
                // The constructor argument is a sentence code, which is a dotted key distinct from
                // the element Id. The same code is repeated in the text box's node identifier
                // below, so the two must be changed together.
                _lblProcedureReferenceLabelGen = new MVCViewLabel("CommonLibrary.Administration.InAdminModeSelector.lblProcedureReferenceLabelGen")
                {
                    Controller = this,
                    Id = "lblProcedureReferenceLabelGen",
                    ParentElement = _divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRowTdCell1,
                    HelpText = _sentence0,
                    Title = _sentence0,
                    Text = _sentence0,
                    AssociatedElementId = "txtProcedureReferenceFieldGen"
                };
                
                // This branch runs only when the label text is a StringFormatValueWrapper. The
                // text assigned above is a plain StringValueWrapper, so the branch is reached only
                // if Text has that format type.
                if (_lblProcedureReferenceLabelGen.Text is StringFormatValueWrapper)
                {
                    var placeholders = new List<object>();
                    var stringFormat = _lblProcedureReferenceLabelGen.Text as StringFormatValueWrapper;
                    
                    foreach (var value in stringFormat.Values)
                    {
                        // Each format value becomes an entry with an empty name. A value without
                        // HasValue is written as an empty string, so a format with three values,
                        // the second one missing, yields three entries whose second value is
                        // empty.
                        placeholders.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    
                    // The placeholder list is serialized into the data-sentencevalues HTML
                    // attribute, so the values travel with the rendered label.
                    _lblProcedureReferenceLabelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholders);
                }
#pragma warning restore 162
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableCell element and its child elements. This code is generated for the visualizer(s) and cannot be changed!
        /// </summary>
        public virtual void InitializeProceduresReferenceDivTableProcedureReferenceProcedureReferenceRowCell2Element()
        {
            if (_divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRowTdCell2 == null)
            {
                _divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRowTdCell2 = new MVCViewTableCell  
                {
                Controller = this,
                Id = "divProceduresReferenceDiv_tblTableProcedureReference_trProcedureReferenceRow_tdCell2",
                CssClass = "Field",
                ParentElement = _divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRow
                };
                
                _divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeProcedureReferenceFieldGenElement();
                _divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRowTdCell2.ChildElements.Add(_txtProcedureReferenceFieldGen);
            }
        }

        /// <summary>
        /// Initializes the MVCViewTextBox element and its child elements. This code is generated for the visualizer(s) and cannot be changed!
        /// </summary>
        public virtual void InitializeProcedureReferenceFieldGenElement()
        {
            if (_txtProcedureReferenceFieldGen == null)
            {
#pragma warning disable 162
                // An empty wrapper is used for both help text and title, so the text box carries
                // no help or title text of its own.
                var _sentence1 = new StringValueWrapper(""); 
                // Id and Name are both "txtProcedureReferenceFieldGen". That matches the label's
                // AssociatedElementId and the node identifier's Name set below. ValueNode is a
                // delegate that reads the model node when it is called. Value is the node read
                // once, at construction time.
                _txtProcedureReferenceFieldGen = new MVCViewTextBox("CommonLibrary.Administration.InAdminModeSelector.txtProcedureReferenceFieldGen")
                {
                    Controller = this,
                    Id = "txtProcedureReferenceFieldGen",
                    Name = "txtProcedureReferenceFieldGen",
                    ValueNode = () => this.Model.ProcedureReference,
                    ParentElement = _divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRowTdCell2,
                    HelpText = _sentence1,
                    Title = _sentence1,
                    Value = this.Model.ProcedureReference,
                    ValueMode = RenderValueMode.None
                };
                // This links the text box back to the label, which must already be initialized.
                // Reached through the row initializer, the label cell is built before the field
                // cell, so the field is set.
                _txtProcedureReferenceFieldGen.AssociatedLabel = _lblProcedureReferenceLabelGen;
                
                // A node identifier is attached only when the model node exists and IsEnabled
                // compares equal to true. A null node, or a disabled one, is left without a
                // NodeId.
                if (!ReferenceEquals(this.Model.ProcedureReference, null) && this.Model.ProcedureReference.IsEnabled == true)
                {
                    // The identifier wraps the same model node that the text box is bound to. It
                    // is then given the text box's name, the label's text and the label's sentence
                    // code, so other code can connect the node to this field and its caption.
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.ProcedureReference);
                    nodeId.Name = "txtProcedureReferenceFieldGen";
                    // This literal duplicates the label text set in
                    // InitializeProcedureReferenceLabelGenElement; changing one without the other
                    // would make the node's label differ from the visible caption.
                    nodeId.Label = new StringValueWrapper("Dossier Reference");
                    nodeId.SentenceCode = new StringValueWrapper("CommonLibrary.Administration.InAdminModeSelector.lblProcedureReferenceLabelGen");
                    this.Model.ProcedureReference.NodeId = nodeId;
                }
#pragma warning restore 162
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableCell element and its child elements. This code is generated for the visualizer(s) and cannot be changed!
        /// </summary>
        public virtual void InitializeProceduresReferenceDivTableProcedureReferenceProcedureReferenceRowCell3Element()
        {
            if (_divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRowTdCell3 == null)
            {
                // The third cell gets the "Validation" class and is given no children here, so its
                // ChildElements collection is never created by this method.
                _divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRowTdCell3 = new MVCViewTableCell  
                {
                Controller = this,
                Id = "divProceduresReferenceDiv_tblTableProcedureReference_trProcedureReferenceRow_tdCell3",
                CssClass = "Validation",
                ParentElement = _divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRow
                };
                
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableRow element and its child elements. This code is generated for the visualizer(s) and cannot be changed!
        /// </summary>
        public virtual void InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow5Element()
        {
            // Row 5 follows the same once-only pattern. Its parent is the action-mode-management
            // table field, which must be set before this method runs.
            if (_frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow5 == null)
            {
                // The row Id extends the table's Id with "_trRow5". Every element Id here is built
                // the same way, by joining the parent path with underscores.
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow5 = new MVCViewTableRow  
                {
                Controller = this,
                Id = "frmMainForm_fdsActionModeManagementFieldSet_tblActionModeManagementTable_trRow5",
                ParentElement = _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTable
                };
                
                // The row has a single cell, which spans all three columns so that the button line
                // stretches across the label, field and validation columns of the rows above it.
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow5.Cells = new MVCViewTableCellCollection();
                InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow5Cell1Element();
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow5.Cells.Add(_frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow5TdCell1);
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableCell element and its child elements. This code is generated for the visualizer(s) and cannot be changed!
        /// </summary>
        public virtual void InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow5Cell1Element()
        {
            if (_frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow5TdCell1 == null)
            {
                // ColumnSpan 3 matches the three-cell layout of the reference row, so this cell
                // takes the whole width of the table.
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow5TdCell1 = new MVCViewTableCell  
                {
                Controller = this,
                Id = "frmMainForm_fdsActionModeManagementFieldSet_tblActionModeManagementTable_trRow5_tdCell1",
                ParentElement = _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow5,
                ColumnSpan = new IntValueWrapper(3)
                };
                
                // As in row 4, the collection is created before the button div is built, and the
                // div becomes the cell's only child.
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeButtonDivElement();
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow5TdCell1.ChildElements.Add(_divButtonDiv);
                
                _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow5TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Initializes the MVCViewDiv element and its child elements. This code is generated for the visualizer(s) and cannot be changed!
        /// </summary>
        public virtual void InitializeButtonDivElement()
        {
            if (_divButtonDiv == null)
            {
                // The "FenlalioButtonLine" class is the styling hook for the button row; the div
                // holds only the apply-selection button.
                _divButtonDiv = new MVCViewDiv  
                {
                Controller = this,
                Id = "divButtonDiv",
                CssClass = "FenlalioButtonLine",
                ParentElement = _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow5TdCell1
                };
                
                // The button div's only child is _btnApplySelection. It is added right after
                // InitializeApplySelectionElement runs, so the button field is set by the time of
                // the Add.
                _divButtonDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeApplySelectionElement();
                _divButtonDiv.ChildElements.Add(_btnApplySelection);
            }
        }


    }
}
