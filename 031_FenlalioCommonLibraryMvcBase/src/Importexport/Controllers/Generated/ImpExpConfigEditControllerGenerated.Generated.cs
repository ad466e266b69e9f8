/*
 * Builds part of an import/export configuration edit screen as a tree of view elements, one
 * element per initializer, each created only while its backing field is still null. Each
 * initializer sets the element's controller, id and parent from fields, then calls its children's
 * initializers and adds the resulting fields to its own collections. Control runs downward from
 * the sixth header-table row through the mappings container cell, the "Data Mappings" fieldset,
 * the mapping list table and its first row and cell, ending at the mappings grid. A parent field
 * must already be assigned when a child initializer runs, or the child's ParentElement is stored
 * as null.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    
    
    /// <summary>
    /// Class that defines the base for the class ImpExpConfigEditControllerGenerated
    /// </summary>
    public abstract partial class ImpExpConfigEditControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigEditModel>
    {
        /// <summary>
        /// Method that initializes the descriptionInput element
        /// </summary>
        public virtual void InitializeDescriptionInputGenElement()
        {
            // The null check makes the method idempotent: later calls keep the first text area and
            // its settings instead of rebuilding them.
            if ((this._txaDescriptionInputGen == null))
            {
                // One wrapper holding an empty string serves as both HelpText and Title, so the
                // text area starts with no help or tooltip text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpHelpText1549 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated.ImpExpConfigEditControllerGenerated thisController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea tmpControl1549 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("CommonLibrary.Importexport.ImpExpConfigEdit.txaDescriptionInputGen");
                tmpControl1549.Controller = this;
                tmpControl1549.Id = "txaDescriptionInputGen";
                tmpControl1549.Name = "txaDescriptionInputGen";
                // ValueNode is a lambda, so the Description node is looked up each time it is
                // invoked, whereas Value below copies the node reference once at build time.
                tmpControl1549.ValueNode = () => base.Model.ImpExpConfigInEdition.Value.Description;
                // This parent cell is set by another initializer; if that one has not run yet,
                // null is stored here and is not updated later.
                tmpControl1549.ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow4TdCell2;
                tmpControl1549.HelpText = tmpHelpText1549;
                tmpControl1549.Title = tmpHelpText1549;
                tmpControl1549.Value = base.Model.ImpExpConfigInEdition.Value.Description;
                // Text entered in the area is limited to 4000 characters.
                tmpControl1549.MaxLength = 4000;
                tmpControl1549.Rows = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(3);
                // The field is set before the NodeId step, so a repeat call returns early even if
                // tagging was skipped.
                thisController._txaDescriptionInputGen = tmpControl1549;
                // The node is tagged only when a configuration is being edited, its Description
                // node exists and that node is enabled; otherwise Description keeps whatever
                // NodeId it had.
                if ((base.Model.ImpExpConfigInEdition.HasValue && ((base.Model.ImpExpConfigInEdition.Value.Description != null) && base.Model.ImpExpConfigInEdition.Value.Description.IsEnabled)))
                {
                    // The identifier wraps the Description node and takes the control's id,
                    // linking the model node back to this text area.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tmpIdNode1549 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.ImpExpConfigInEdition.Value.Description);
                    tmpIdNode1549.Name = "txaDescriptionInputGen";
                    base.Model.ImpExpConfigInEdition.Value.Description.NodeId = tmpIdNode1549;
                }
            }
        }
        
        /// <summary>
        /// Method that initializes the headerP2_GenHeaderTable_Row4_Cell3 element
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow4Cell3Element()
        {
            // Created once; repeat calls leave the existing cell untouched.
            if ((this._fdsHeaderP2GenTblHeaderTableTrRow4TdCell3 == null))
            {
                this._fdsHeaderP2GenTblHeaderTableTrRow4TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._fdsHeaderP2GenTblHeaderTableTrRow4TdCell3.Controller = this;
                this._fdsHeaderP2GenTblHeaderTableTrRow4TdCell3.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell3";
                // The "Validation" class marks this third cell of row four.
                this._fdsHeaderP2GenTblHeaderTableTrRow4TdCell3.CssClass = "Validation";
                // Row four must be initialized first, or this cell stores a null parent.
                this._fdsHeaderP2GenTblHeaderTableTrRow4TdCell3.ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow4;
            }
        }
        
        /// <summary>
        /// Method that initializes the headerP2_GenHeaderTable_Row6 element
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow6Element()
        {
            if ((this._fdsHeaderP2GenTblHeaderTableTrRow6 == null))
            {
                // The row is stored in its field before its cell is built, so the cell initializer
                // can read it as its parent.
                this._fdsHeaderP2GenTblHeaderTableTrRow6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._fdsHeaderP2GenTblHeaderTableTrRow6.Controller = this;
                this._fdsHeaderP2GenTblHeaderTableTrRow6.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow6";
                this._fdsHeaderP2GenTblHeaderTableTrRow6.ParentElement = this._fdsHeaderP2GenTblHeaderTable;
                // Cells
                this._fdsHeaderP2GenTblHeaderTableTrRow6.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Calling the initializer before Add ensures the field is non-null when added; if
                // it already existed, the existing cell is reused.
                this.InitializeMappingsGridContainerElement();
                this._fdsHeaderP2GenTblHeaderTableTrRow6.Cells.Add(this._tdMappingsGridContainer);
            }
        }
        
        /// <summary>
        /// Method that initializes the mappingsGridContainer element
        /// </summary>
        public virtual void InitializeMappingsGridContainerElement()
        {
            if ((this._tdMappingsGridContainer == null))
            {
                // Assigned first so the fieldset built below can take this cell as its parent.
                this._tdMappingsGridContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._tdMappingsGridContainer.Controller = this;
                this._tdMappingsGridContainer.Id = "tdMappingsGridContainer";
                this._tdMappingsGridContainer.ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow6;
                // The cell spans three table columns.
                this._tdMappingsGridContainer.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                // ChildElements
                this._tdMappingsGridContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds the whole mappings subtree (fieldset, table, rows, cells, grid) before
                // this cell's collection receives the fieldset.
                this.InitializeHeader1P2GenElement();
                this._tdMappingsGridContainer.ChildElements.Add(this._fdsHeader1P2Gen);
                this._tdMappingsGridContainer.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Method that initializes the header1_P2_Gen element
        /// </summary>
        public virtual void InitializeHeader1P2GenElement()
        {
            if ((this._fdsHeader1P2Gen == null))
            {
                // One wrapper supplies the same "Data Mappings" text to HelpText, Title and
                // Legend, so all three show the same caption.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpHelpText1551 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Data Mappings");
                // The string passed to the constructor is this fieldset's screen-element key, the
                // same prefix used by SentenceCode below.
                this._fdsHeader1P2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("CommonLibrary.Importexport.ImpExpConfigEdit.fdsHeader1P2Gen");
                this._fdsHeader1P2Gen.Controller = this;
                this._fdsHeader1P2Gen.Id = "fdsHeader1P2Gen";
                this._fdsHeader1P2Gen.ParentElement = this._tdMappingsGridContainer;
                this._fdsHeader1P2Gen.HelpText = tmpHelpText1551;
                this._fdsHeader1P2Gen.Title = tmpHelpText1551;
                this._fdsHeader1P2Gen.Legend = tmpHelpText1551;
                // SentenceCode adds a ".ScreenElementHelpText" suffix to the element key.
                this._fdsHeader1P2Gen.SentenceCode = "CommonLibrary.Importexport.ImpExpConfigEdit.fdsHeader1P2Gen.ScreenElementHelpText";
                // ChildElements
                this._fdsHeader1P2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeHeader1P2GenMappingListTableElement();
                this._fdsHeader1P2Gen.ChildElements.Add(this._fdsHeader1P2GenTblMappingListTable);
            }
        }
        
        /// <summary>
        /// Method that initializes the header1_P2_Gen_MappingListTable element
        /// </summary>
        public virtual void InitializeHeader1P2GenMappingListTableElement()
        {
            if ((this._fdsHeader1P2GenTblMappingListTable == null))
            {
                // Assigned before its rows are built, so each row receives this table as
                // ParentElement.
                this._fdsHeader1P2GenTblMappingListTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                this._fdsHeader1P2GenTblMappingListTable.Controller = this;
                this._fdsHeader1P2GenTblMappingListTable.Id = "fdsHeader1P2Gen_tblMappingListTable";
                this._fdsHeader1P2GenTblMappingListTable.CssClass = "Form";
                this._fdsHeader1P2GenTblMappingListTable.ParentElement = this._fdsHeader1P2Gen;
                // ChildElements
                this._fdsHeader1P2GenTblMappingListTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Row1 is initialized and added before Row2, so the children collection holds them
                // in that order.
                this.InitializeHeader1P2GenMappingListTableRow1Element();
                this._fdsHeader1P2GenTblMappingListTable.ChildElements.Add(this._fdsHeader1P2GenTblMappingListTableTrRow1);
                // Row2 is built by its own initializer, which reads this table as its parent.
                this.InitializeHeader1P2GenMappingListTableRow2Element();
                this._fdsHeader1P2GenTblMappingListTable.ChildElements.Add(this._fdsHeader1P2GenTblMappingListTableTrRow2);
            }
        }
        
        /// <summary>
        /// Method that initializes the MappingListTableRow1 element
        /// </summary>
        public virtual void InitializeHeader1P2GenMappingListTableRow1Element()
        {
            if ((this._fdsHeader1P2GenTblMappingListTableTrRow1 == null))
            {
                // Stored before the cell initializer runs, so the cell can read this row as its
                // parent.
                this._fdsHeader1P2GenTblMappingListTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._fdsHeader1P2GenTblMappingListTableTrRow1.Controller = this;
                this._fdsHeader1P2GenTblMappingListTableTrRow1.Id = "fdsHeader1P2Gen_tblMappingListTable_trRow1";
                this._fdsHeader1P2GenTblMappingListTableTrRow1.ParentElement = this._fdsHeader1P2GenTblMappingListTable;
                // Cells
                this._fdsHeader1P2GenTblMappingListTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row gets a single cell, which contains the mappings grid.
                this.InitializeHeader1P2GenMappingListTableRow1Cell1Element();
                this._fdsHeader1P2GenTblMappingListTableTrRow1.Cells.Add(this._fdsHeader1P2GenTblMappingListTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Method that initializes the _fdsHeader1P2GenTblMappingListTableTrRow1TdCell1 element
        /// </summary>
        public virtual void InitializeHeader1P2GenMappingListTableRow1Cell1Element()
        {
            if ((this._fdsHeader1P2GenTblMappingListTableTrRow1TdCell1 == null))
            {
                // Assigned before the grid is initialized, so the cell already exists when the
                // grid initializer runs.
                this._fdsHeader1P2GenTblMappingListTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._fdsHeader1P2GenTblMappingListTableTrRow1TdCell1.Controller = this;
                this._fdsHeader1P2GenTblMappingListTableTrRow1TdCell1.Id = "fdsHeader1P2Gen_tblMappingListTable_trRow1_tdCell1";
                this._fdsHeader1P2GenTblMappingListTableTrRow1TdCell1.ParentElement = this._fdsHeader1P2GenTblMappingListTableTrRow1;
                // ChildElements
                this._fdsHeader1P2GenTblMappingListTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The grid is added to this cell only after its initializer has run; if it ran
                // earlier, the same grid instance is added.
                this.InitializeMappingsGridElement();
                this._fdsHeader1P2GenTblMappingListTableTrRow1TdCell1.ChildElements.Add(this._grdMappingsGrid);
            }
        }
    }
}
