/*
 * Builds on demand one branch of the display page's element tree. The branch starts at cell 1 of
 * the main form container's second row and runs through a form table whose first row holds the
 * page-title span. Below that, a nested table's cell hosts a fieldset with a header table. Every
 * Initialize method follows the same steps: if its backing field is null, it creates the element,
 * sets Controller to this controller and ParentElement to the parent's field, gives it an empty
 * child or cell collection, calls each child's initializer and adds that child's field. Each
 * parent field is assigned before its children are built, so a child never reads a null parent
 * from this branch. The null checks let a method run again without rebuilding elements or adding
 * children twice.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public abstract partial class ImpExpConfigDisplayControllerGenerated : AlneDexMVCControllerBase<ImpExpConfigDisplayModel>
    {

        #region MainFormContainerRow2Cell1Element

        /// <summary>
        /// Entry point for this branch, which builds the cell and, through
        /// InitializeMainFormContainerRow2Cell1FormElement, every element below it in one pass. The
        /// method returns nothing; the result lives in _frmMainFormTblContainerTrRow2TdCell1. The
        /// method is virtual, so a derived controller can replace how this cell is built.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1Element()
        {
            // Guard that makes the call idempotent. Once the field is set, later calls do nothing,
            // so the cell is not recreated and its form table is not appended a second time.
            if (this._frmMainFormTblContainerTrRow2TdCell1 == null)
            {
                // ParentElement copies whatever _frmMainFormTblContainerTrRow2 holds at this
                // moment. If the row has not been assigned before this runs, the cell keeps a null
                // parent, since nothing here sets it again.
                this._frmMainFormTblContainerTrRow2TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1", ParentElement = this._frmMainFormTblContainerTrRow2 };
                // The collection has to exist before the Add below. It is created only on the
                // first build, together with the cell.
                this._frmMainFormTblContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child is built after the cell field is assigned, so the form table's
                // ParentElement points at this cell rather than at null.
                this.InitializeMainFormContainerRow2Cell1FormElement();
                // Adds whatever the field holds after the call. An override of the child
                // initializer has to assign _frmMainFormTblContainerTrRow2TdCell1TblForm, or a
                // null entry is added.
                this._frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblForm);
            }

        }
        #endregion

        #region MainFormContainerRow2Cell1FormElement

        public virtual void InitializeMainFormContainerRow2Cell1FormElement()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblForm == null)
            {
                // The Id extends the parent's Id by one segment. For example,
                // "frmMainForm_tblContainer_trRow2_tdCell1" plus "_tblForm" gives
                // "frmMainForm_tblContainer_trRow2_tdCell1_tblForm". The table also gets CssClass
                // "FormContainer".
                this._frmMainFormTblContainerTrRow2TdCell1TblForm = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm", CssClass = "FormContainer", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1 };
                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are built and added in call order, so the table's children end up as Row1,
                // Row4 and Row5, in that order. The table holds only these three rows.
                this.InitializeMainFormContainerRow2Cell1FormRow1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1);
                this.InitializeMainFormContainerRow2Cell1FormRow4Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4);
                this.InitializeMainFormContainerRow2Cell1FormRow5Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5);
            }

        }
        #endregion

        #region MainFormContainerRow2Cell1FormRow1Element

        public virtual void InitializeMainFormContainerRow2Cell1FormRow1Element()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblForm };
                // Rows keep their children in Cells, a MVCViewTableCellCollection, not in
                // ChildElements as the tables, cells and fieldset in this branch do.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow2Cell1FormRow1Cell1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1);
            }

        }
        #endregion

        #region MainFormContainerRow2Cell1FormRow1Cell1Element

        public virtual void InitializeMainFormContainerRow2Cell1FormRow1Cell1Element()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 == null)
            {
                // CssClass "PageTitle" is set on this cell, not on the span it contains.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1_tdCell1", CssClass = "PageTitle", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 };
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow2Cell1FormRow1Cell1PageTitleElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle);
            }

        }
        #endregion

        #region MainFormContainerRow2Cell1FormRow1Cell1PageTitleElement

        public virtual void InitializeMainFormContainerRow2Cell1FormRow1Cell1PageTitleElement()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle == null)
            {
                // The span is a leaf, so no child collection is created for it. HelpText and Title
                // come from the placeholder helpers with the key "Title", and the span is created
                // before its text because the value helper takes the span itself as an argument.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle = new MVCViewSpan(null) { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1_tdCell1_spnPageTitle", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1, HelpText = this.InitializePerspectivePlaceholderHelpText("Title"), Title = this.InitializePerspectivePlaceholderToolTip("Title") };
                // Text is set only after construction, from the value helper given the "Title" key
                // and the span assigned just above.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle);
                this.InitializePerspectivePlaceholderValue("Title", this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle);

            }

        }
        #endregion

        #region MainFormContainerRow2Cell1FormRow4Element

        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Element()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 == null)
            {
                // Row 4 hangs off the same form table as row 1. Its ParentElement is that table's
                // field, which the caller has already assigned.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblForm };
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1);
            }

        }
        #endregion

        #region MainFormContainerRow2Cell1FormRow4Cell1Element

        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Element()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 == null)
            {
                // Unlike the page-title cell, this cell has no CssClass. Its only child is the
                // nested table built next.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 };
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1);
            }

        }
        #endregion

        #region MainFormContainerRow2Cell1FormRow4Cell1Table1Element

        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 == null)
            {
                // The nested table uses CssClass "Form", the same class the fieldset's header
                // table uses further down.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1", CssClass = "Form", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 };
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1);
            }

        }
        #endregion

        #region MainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element

        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 == null)
            {
                // A single row holding a single cell, which is the only path from the form table
                // down to the fieldset.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 };
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1);
            }

        }
        #endregion

        #region MainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element

        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 == null)
            {
                // The Id here repeats the full path from the form, ending in
                // "_tblTable1_trRow1_tdCell1". The fieldset below breaks this chain.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 };
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset is built after this cell's field is set, so its ParentElement
                // refers to this cell.
                this.InitializeHeaderP2GenElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(this._fdsHeaderP2Gen);
            }

        }
        #endregion

        #region HeaderP2GenElement

        public virtual void InitializeHeaderP2GenElement()
        {
            if (this._fdsHeaderP2Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend. All three refer to
                // the same object and carry the text "Import/Export Configuration".
                var headerText = new StringValueWrapper("Import/Export Configuration");

                // The fieldset differs from the other elements in two ways. It is the only element
                // here given a non-null constructor argument, and its SentenceCode is that same
                // string followed by ".ScreenElementHelpText". Its Id "fdsHeaderP2Gen" does not
                // extend the parent's Id, and its descendants start from it instead, as in
                // "fdsHeaderP2Gen_tblHeaderTable".
                this._fdsHeaderP2Gen = new MVCViewFieldSet("CommonLibrary.Importexport.ImpExpConfigDisplay.fdsHeaderP2Gen") { Controller = this, Id = "fdsHeaderP2Gen", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1, HelpText = headerText, Title = headerText, Legend = headerText, SentenceCode = "CommonLibrary.Importexport.ImpExpConfigDisplay.fdsHeaderP2Gen.ScreenElementHelpText" };
                this._fdsHeaderP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeHeaderP2GenHeaderTableElement();
                // The fieldset's only child is the header table. The field is read after the
                // initializer call, so it holds the table just built or one that already existed.
                this._fdsHeaderP2Gen.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTable);
            }

        }
        #endregion

        #region HeaderP2GenHeaderTableElement

        public virtual void InitializeHeaderP2GenHeaderTableElement()
        {
            if (this._fdsHeaderP2GenTblHeaderTable == null)
            {
                // The parent is the fieldset, whose field its initializer assigned before calling
                // this method.
                this._fdsHeaderP2GenTblHeaderTable = new MVCViewTable(null) { Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable", CssClass = "Form", ParentElement = this._fdsHeaderP2Gen };
                this._fdsHeaderP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Nine children are added in order: Row1, LineSeparator1, Row2, LineSeparator2,
                // Row3, LineSeparator3, Row4, LineSeparator4, Row5. A separator follows each row
                // except the last, so four separators sit between five rows. Reordering these
                // pairs changes the order of ChildElements.
                this.InitializeHeaderP2GenHeaderTableRow1Element();
                this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1);
                this.InitializeHeaderP2GenHeaderTableLineSeparator1Element();
                this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrLineSeparator1);
                this.InitializeHeaderP2GenHeaderTableRow2Element();
                this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow2);
                this.InitializeHeaderP2GenHeaderTableLineSeparator2Element();
                this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrLineSeparator2);
                this.InitializeHeaderP2GenHeaderTableRow3Element();
                this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow3);
                this.InitializeHeaderP2GenHeaderTableLineSeparator3Element();
                this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrLineSeparator3);
                this.InitializeHeaderP2GenHeaderTableRow4Element();
                this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow4);
                this.InitializeHeaderP2GenHeaderTableLineSeparator4Element();
                this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrLineSeparator4);
                // Row5 is the last child, and no separator is added after it.
                this.InitializeHeaderP2GenHeaderTableRow5Element();
                this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow5);
            }

        }
        #endregion

        #region HeaderP2GenHeaderTableRow1Element

        public virtual void InitializeHeaderP2GenHeaderTableRow1Element()
        {
            if (this._fdsHeaderP2GenTblHeaderTableTrRow1 == null)
            {
                // This row sits directly under the header table and, like the other rows, stores
                // its cells in Cells.
                this._fdsHeaderP2GenTblHeaderTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1", ParentElement = this._fdsHeaderP2GenTblHeaderTable };
                this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();
                // The two cells are built and added one after the other, so Cell1 comes before
                // Cell2 in Cells.
                this.InitializeHeaderP2GenHeaderTableRow1Cell1Element();
                this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1);
                // The second cell is added after the first; moving this pair above the first would
                // swap their order in the row.
                this.InitializeHeaderP2GenHeaderTableRow1Cell2Element();
                this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2);
            }

        }
        #endregion

        #region HeaderP2GenHeaderTableRow1Cell1Element

        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell1Element()
        {
            if (this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 == null)
            {
                // This cell has CssClass "Label" and its parent is the header table's first row.
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell1", CssClass = "Label", ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1 };
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell's only child is _lblIsPublicGen, which is read after
                // InitializeIsPublicGenElement returns. That method has to leave the field
                // assigned, or a null entry is added.
                this.InitializeIsPublicGenElement();
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(this._lblIsPublicGen);
            }

        }
        #endregion
    }
}
