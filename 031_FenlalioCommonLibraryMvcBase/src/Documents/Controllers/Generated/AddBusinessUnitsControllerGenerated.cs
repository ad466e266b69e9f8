/*
 * Drives a screen for searching business units and picking several of them. The controller builds
 * a nested tree of view elements: a form, layout tables, a search fieldset, a multi-select results
 * grid and a Cancel/Confirm button line. It wires client triggers to its Search, Confirm, Cancel
 * and ResultsGoToPage actions, and fills its model from a documents service call. Each public
 * action except ResultsGoToPage and ResultsOrderBy runs the same sequence: bound arguments, credit
 * check, before hook, internal action, after hook, and a credit record on success. The void
 * element initializers share the protected fields and are each guarded by a null check, so
 * CleanElements must clear them before the tree can be rebuilt. The grid reads
 * Model.SearchedEntries and Model.SelectedIds, so the model must be populated before
 * InitializeElements runs.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Text;
    using System.Linq;
    using System.Diagnostics;
    using System.Configuration;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Documents;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using MvcViewElementCompositeElementBase = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>;
    using MvcViewElementNamedElementBase = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewNamedElement;
    using MvcViewElementBase = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
    using FenlalioViewElementCollection = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>;
    
    
    /// <summary>
    /// Controller <see cref="Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.AddBusinessUnitsController"/>generated code. Do not make changes directly to the generated code.
    /// </summary>
    public abstract partial class AddBusinessUnitsControllerGenerated : AlneDexMVCControllerBase<AddBusinessUnitsModel>
    {
        #region Constants
        /// <summary>
        /// Area name constant.
        /// </summary>
        private const string AREA_NAME = "Documents";
        
        /// <summary>
        /// Controller name constant.
        /// </summary>
        private const string CONTROLLER_NAME = "AddBusinessUnits";
        
        /// <summary>
        /// View name constant.
        /// </summary>
        private const string VIEW_NAME = "AddBusinessUnits";
        #endregion Constants

        /// <summary>
        /// Part of the screen identity together with AreaName, ControllerName and ViewName. The
        /// same literal "CommonLibrary" is the first segment of ScreenCode and the last argument of
        /// every CreditViewAction call in this class, so a change here does not carry over to
        /// those.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "CommonLibrary";
            }
        }

        /// <summary>
        /// Gets the controller area name.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Gets controller name.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Name passed to View(ViewName, this.Model) on every rendering path in this class,
        /// including the fallbacks after a failed credit check or before hook, so changing
        /// VIEW_NAME changes the view all of them render.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Dotted key used as the prefix of the credit keys in the actions and as the screen
        /// argument of the page-name sentence lookup. Element constructor keys repeat the same
        /// prefix as literals and do not follow a change here. Example: the Index credit key
        /// becomes "CommonLibrary.Documents.AddBusinessUnits.AddBusinessUnits.Index".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "CommonLibrary.Documents.AddBusinessUnits";
            }
        }

        #region Instance fields
        /// <summary>
        /// Perspective used when a model is created. It is assigned only in ResultsGoToPage, just
        /// before InitializeModel, and is otherwise null. When it is null, Index falls back to the
        /// Default perspective, while CreateModel passes the null through unchanged.
        /// </summary>
        private AddBusinessUnitsPerspectiveEnum? _currentPerspective;
        #endregion Instance fields

        #region Private internal fields
        /// <summary>
        /// Form element.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Table element.
        /// </summary>
        protected MVCViewTable _tblRenderElement;
        
        /// <summary>
        /// Row element.
        /// </summary>
        protected MVCViewTableRow _tblRenderElementTrRow1;

        /// <summary>
        /// Cell element.
        /// </summary>
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1;

        /// <summary>
        /// Table element.
        /// </summary>
        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable;

        /// <summary>
        /// Row element.
        /// </summary>
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;

        /// <summary>
        /// Cell element.
        /// </summary>
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;

        /// <summary>
        /// FieldSet element.
        /// </summary>
        protected MVCViewFieldSet _fdsSearchRegion;

        /// <summary>
        /// Table element.
        /// </summary>
        protected MVCViewTable _fdsSearchRegionTblSearchTable;

        /// <summary>
        /// Row element.
        /// </summary>
        protected MVCViewTableRow _fdsSearchRegionTblSearchTableTrRow1;

        /// <summary>
        /// Cell element.
        /// </summary>
        protected MVCViewTableCell _fdsSearchRegionTblSearchTableTrRow1TdCell1;

        /// <summary>
        /// Label element.
        /// </summary>
        protected MVCViewLabel _lblInputString;

        /// <summary>
        /// Cell element.
        /// </summary>
        protected MVCViewTableCell _fdsSearchRegionTblSearchTableTrRow1TdCell2;

        /// <summary>
        /// TextBox element.
        /// </summary>
        protected MVCViewTextBox _txtInputSearchText;

        /// <summary>
        /// Cell element.
        /// </summary>
        protected MVCViewTableCell _fdsSearchRegionTblSearchTableTrRow1TdCell3;

        /// <summary>
        /// Row element.
        /// </summary>
        protected MVCViewTableRow _fdsSearchRegionTblSearchTableTrRow2;

        /// <summary>
        /// Cell element.
        /// </summary>
        protected MVCViewTableCell _fdsSearchRegionTblSearchTableTrRow2TdCell2;

        /// <summary>
        /// Div element.
        /// </summary>
        protected MVCViewDiv _fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons;

        /// <summary>
        /// Button element.
        /// </summary>
        protected MVCViewButton _btnSearch;

        /// <summary>
        /// Row element.
        /// </summary>
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow;

        /// <summary>
        /// Cell element.
        /// </summary>
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1;

        /// <summary>
        /// Table element.
        /// </summary>
        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults;

        /// <summary>
        /// Row element.
        /// </summary>
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow;

        /// <summary>
        /// Cell element.
        /// </summary>
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1;

        /// <summary>
        /// Grid element.
        /// </summary>
        protected MVCViewGrid _grdResults;

        /// <summary>
        /// Row element.
        /// </summary>
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow;

        /// <summary>
        /// Cell element.
        /// </summary>
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1;

        /// <summary>
        /// Div element.
        /// </summary>
        protected MVCViewDiv _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons;

        /// <summary>
        /// Link element.
        /// </summary>
        protected MVCViewLink _lnkCancel;

        /// <summary>
        /// Button element.
        /// </summary>
        protected MVCViewButton _btnConfirm;
        #endregion

        # region Private instance fields for automatic element generation

        /// <summary>
        /// Holds the uniqueIDsToExclude argument of Index from the action entry until
        /// ProcessIndexBoundArguments copies it into the model. It must be written before the new
        /// model is built, or that copy would store a stale or null value.
        /// </summary>
        private string _indexUniqueIDsToExclude;
        /// <summary>
        /// Backing field for SearchInputText, written first thing in Search. Nothing in this class
        /// copies it into Model.SearchText, so it reaches the model only through an override.
        /// </summary>
        private string _searchInputText;

        #endregion

        /// <summary>
        /// Gets or sets the search text received by the Search action.
        /// </summary>
        public string SearchInputText
        {
            get
            {
                return _searchInputText;
            }
            set
            {
                _searchInputText = value;
            }
        }

        #region Breadcrumb methods
        
        /// <summary>
        /// Created lazily on the first BreadCrumbAvailabledScreenCodes call and then kept for the
        /// life of this controller instance.
        /// </summary>
        private List<string> availableScreenCodes = null;
        
        /// <summary>
        /// Returns a new empty list on the first call and that same list instance on every later
        /// call. Anything a caller adds therefore stays visible to later callers on the same
        /// controller.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();
            }
            return this.availableScreenCodes;
        }
        #endregion Breadcrumb methods

        /// <summary>
        /// Overrides the base hook with a constant true for every request. What that value switches
        /// on or off is decided by the base controller.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        #region Element initialization methods
        /// <summary>
        /// Instantiates element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Form element
            if (this._frmMainForm == null)
            {
                // Root of the element tree. The form must be stored in _frmMainForm, and given its
                // child collection, before the render table is initialized, because that
                // initializer reads _frmMainForm as its ParentElement.
                this._frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                ((MvcViewElementCompositeElementBase)_frmMainForm).ChildElements = new FenlalioViewElementCollection();
                
                // Builds the whole subtree below the form through the chain of initializers. When
                // this call returns, _tblRenderElement is non-null and can be added as the form's
                // only child.
                this.InitializeRenderElementElement();
                ((CustomList<MvcViewElementBase>)((MvcViewElementCompositeElementBase)_frmMainForm).ChildElements).Add((MvcViewElementBase)_tblRenderElement);

                 // Published under the key frmMainForm only after the full tree is attached, so
                 // the view receives the complete form. Afterwards an Enter key trigger is added
                 // to the form's OnKeyPress, aimed at the element id that GetId returns for
                 // btnSearch.
                 ViewData["frmMainForm"] = _frmMainForm;

                ((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger>)this._frmMainForm.OnKeyPress).Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearch")));
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            // Table element
            if (this._tblRenderElement == null)
            {
                // Outer layout table with CSS class FormContainer. It holds one row, whose one
                // cell wraps the main table.
                this._tblRenderElement = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblRenderElement",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };
                ((MvcViewElementCompositeElementBase)_tblRenderElement).ChildElements = new FenlalioViewElementCollection();
                
                // Row1 is initialized only after the table field has been set, because the row
                // initializer reads _tblRenderElement as its parent.
                this.InitializeRenderElementRow1Element();
                ((CustomList<MvcViewElementBase>)((MvcViewElementCompositeElementBase)_tblRenderElement).ChildElements).Add((MvcViewElementBase)_tblRenderElementTrRow1);
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Element()
        {
            // Row element
            if (this._tblRenderElementTrRow1 == null)
            {
                // Rows keep their cells in a Cells collection instead of ChildElements, so cells
                // are created into a fresh MVCViewTableCellCollection and added through Cells here
                // and in the other row initializers.
                this._tblRenderElementTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1",
                    ParentElement = _tblRenderElement,
                };
                this._tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
                
                // Same parent-then-child order: the cell initializer reads
                // _tblRenderElementTrRow1, and the cell field it fills is read right afterwards
                // for the Add.
                this.InitializeRenderElementRow1Cell1Element();
                ((CustomList<MVCViewTableCell>)this._tblRenderElementTrRow1.Cells).Add(this._tblRenderElementTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            // Cell element
            if (this._tblRenderElementTrRow1TdCell1 == null)
            {
                // Cell hosting the main table. As with every container here, an empty child
                // collection is created before the child initializer runs, since the Add on the
                // next line casts and writes into it.
                this._tblRenderElementTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1",
                    ParentElement = _tblRenderElementTrRow1
                };
                ((MvcViewElementCompositeElementBase)_tblRenderElementTrRow1TdCell1).ChildElements = new FenlalioViewElementCollection();
                
                this.InitializeRenderElementRow1Cell1MainTableElement();
                ((CustomList<MvcViewElementBase>)((MvcViewElementCompositeElementBase)_tblRenderElementTrRow1TdCell1).ChildElements).Add((MvcViewElementBase)_tblRenderElementTrRow1TdCell1TblMainTable);
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableElement()
        {
            // Table element
            if (this._tblRenderElementTrRow1TdCell1TblMainTable == null)
            {
                // Main table with CSS class Form, split into three rows: the search region on top,
                // the results grid in the middle and the button line at the bottom.
                this._tblRenderElementTrRow1TdCell1TblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable",
                    CssClass = "Form",
                    ParentElement = _tblRenderElementTrRow1TdCell1
                };
                ((MvcViewElementCompositeElementBase)_tblRenderElementTrRow1TdCell1TblMainTable).ChildElements = new FenlalioViewElementCollection();
                
                // The rows are initialized and added in top, middle, bottom order, which is the
                // order they take in ChildElements. The grid initializer reads the model, while
                // the top row does not.
                this.InitializeRenderElementRow1Cell1MainTableTopRowElement();
                ((CustomList<MvcViewElementBase>)((MvcViewElementCompositeElementBase)_tblRenderElementTrRow1TdCell1TblMainTable).ChildElements).Add((MvcViewElementBase)_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow);
                this.InitializeRenderElementRow1Cell1MainTableMiddleRowElement();
                ((CustomList<MvcViewElementBase>)((MvcViewElementCompositeElementBase)_tblRenderElementTrRow1TdCell1TblMainTable).ChildElements).Add((MvcViewElementBase)_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow);
                this.InitializeRenderElementRow1Cell1MainTableBottomRowElement();
                ((CustomList<MvcViewElementBase>)((MvcViewElementCompositeElementBase)_tblRenderElementTrRow1TdCell1TblMainTable).ChildElements).Add((MvcViewElementBase)_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow);
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowElement()
        {
            // Row element
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow == null)
            {
                // Top row of the main table. Its one cell holds the search fieldset.
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable,
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
                
                this.InitializeRenderElementRow1Cell1MainTableTopRowCell1Element();
                ((CustomList<MVCViewTableCell>)this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells).Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1Element()
        {
            // Cell element
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
            {
                // Single cell of the top row. Its only child is the fieldset created by
                // InitializeSearchRegionElement.
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow
                };
                ((MvcViewElementCompositeElementBase)_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1).ChildElements = new FenlalioViewElementCollection();
                
                this.InitializeSearchRegionElement();
                ((CustomList<MvcViewElementBase>)((MvcViewElementCompositeElementBase)_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1).ChildElements).Add((MvcViewElementBase)_fdsSearchRegion);
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeSearchRegionElement()
        {
            // FieldSet element
            if (this._fdsSearchRegion == null)
            {
                // MVCViewElements/Element (.tt) Template Method
                StringValueWrapper valueFdsSearchRegion = new StringValueWrapper("Add Business Units");
                // HelpText, Title and Legend all share one StringValueWrapper holding "Add
                // Business Units". The constructor key and SentenceCode name the sentence entries
                // for this fieldset and its help text.
                this._fdsSearchRegion = new MVCViewFieldSet("CommonLibrary.Documents.AddBusinessUnits.fdsSearchRegion")
                {
                    Controller = this,
                    Id = "fdsSearchRegion",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1,
                    HelpText = valueFdsSearchRegion,
                    Title = valueFdsSearchRegion,
                    Legend = valueFdsSearchRegion,
                    SentenceCode = "CommonLibrary.Documents.AddBusinessUnits.fdsSearchRegion.ScreenElementHelpText"
                };
                ((MvcViewElementCompositeElementBase)_fdsSearchRegion).ChildElements = new FenlalioViewElementCollection();
                
                // The search table is the fieldset's only child. It contains the input row and the
                // button row.
                this.InitializeSearchRegionSearchTableElement();
                ((CustomList<MvcViewElementBase>)((MvcViewElementCompositeElementBase)_fdsSearchRegion).ChildElements).Add((MvcViewElementBase)_fdsSearchRegionTblSearchTable);
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeSearchRegionSearchTableElement()
        {
            // Table element
            if (this._fdsSearchRegionTblSearchTable == null)
            {
                // Inner search table, also styled with CSS class Form, with two rows.
                this._fdsSearchRegionTblSearchTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsSearchRegion_tblSearchTable",
                    CssClass = "Form",
                    ParentElement = _fdsSearchRegion
                };
                ((MvcViewElementCompositeElementBase)_fdsSearchRegionTblSearchTable).ChildElements = new FenlalioViewElementCollection();
                
                // Row1 holds the label, the text box and the validation cell, and Row2 holds the
                // Search button. They are added in that order.
                this.InitializeSearchRegionSearchTableRow1Element();
                ((CustomList<MvcViewElementBase>)((MvcViewElementCompositeElementBase)_fdsSearchRegionTblSearchTable).ChildElements).Add((MvcViewElementBase)_fdsSearchRegionTblSearchTableTrRow1);
                this.InitializeSearchRegionSearchTableRow2Element();
                ((CustomList<MvcViewElementBase>)((MvcViewElementCompositeElementBase)_fdsSearchRegionTblSearchTable).ChildElements).Add((MvcViewElementBase)_fdsSearchRegionTblSearchTableTrRow2);
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeSearchRegionSearchTableRow1Element()
        {
            // Row element
            if (this._fdsSearchRegionTblSearchTableTrRow1 == null)
            {
                this._fdsSearchRegionTblSearchTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsSearchRegion_tblSearchTable_trRow1",
                    ParentElement = _fdsSearchRegionTblSearchTable,
                };
                this._fdsSearchRegionTblSearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                
                // Cell order matters: Cell1 creates _lblInputString, and the text box created
                // under Cell2 stores that label as its AssociatedLabel. Initializing Cell2 first
                // would leave AssociatedLabel null.
                this.InitializeSearchRegionSearchTableRow1Cell1Element();
                ((CustomList<MVCViewTableCell>)this._fdsSearchRegionTblSearchTableTrRow1.Cells).Add(this._fdsSearchRegionTblSearchTableTrRow1TdCell1);
                this.InitializeSearchRegionSearchTableRow1Cell2Element();
                ((CustomList<MVCViewTableCell>)this._fdsSearchRegionTblSearchTableTrRow1.Cells).Add(this._fdsSearchRegionTblSearchTableTrRow1TdCell2);
                // Cell3 is added last, and it has no children of its own.
                this.InitializeSearchRegionSearchTableRow1Cell3Element();
                ((CustomList<MVCViewTableCell>)this._fdsSearchRegionTblSearchTableTrRow1.Cells).Add(this._fdsSearchRegionTblSearchTableTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeSearchRegionSearchTableRow1Cell1Element()
        {
            // Cell element
            if (this._fdsSearchRegionTblSearchTableTrRow1TdCell1 == null)
            {
                // Label cell, CSS class Label, containing only the Name label.
                this._fdsSearchRegionTblSearchTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSearchRegion_tblSearchTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsSearchRegionTblSearchTableTrRow1
                };
                ((MvcViewElementCompositeElementBase)_fdsSearchRegionTblSearchTableTrRow1TdCell1).ChildElements = new FenlalioViewElementCollection();
                
                // The label initializer reads this cell as its ParentElement, so the cell field
                // must already be set here.
                this.InitializeInputStringElement();
                ((CustomList<MvcViewElementBase>)((MvcViewElementCompositeElementBase)_fdsSearchRegionTblSearchTableTrRow1TdCell1).ChildElements).Add((MvcViewElementBase)_lblInputString);
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeInputStringElement()
        {
            // Label element
            if (this._lblInputString == null)
            {
                // MVCViewElements/Element (.tt) Template Method
                StringValueWrapper valueLblInputString = new StringValueWrapper("Name");
                // The label reads "Name" and points at txtInputSearchText through
                // AssociatedElementId, the same Id and Name given to the text box.
                this._lblInputString = new MVCViewLabel("CommonLibrary.Documents.AddBusinessUnits.lblInputString")
                {
                    Controller = this,
                    Id = "lblInputString",
                    ParentElement = _fdsSearchRegionTblSearchTableTrRow1TdCell1,
                    HelpText = valueLblInputString,
                    Title = valueLblInputString,
                    Text = valueLblInputString,
                    AssociatedElementId = "txtInputSearchText"
                };
                
                // When the text is a format wrapper, each inner value becomes an object with an
                // empty text and a translationKey: the value itself, or an empty string when the
                // value is missing. The list is serialized into the data-sentencevalues attribute.
                // Example: inner values "A" and a missing one give two entries with translation
                // keys "A" and "".
                if (this._lblInputString.Text is StringFormatValueWrapper)
                {
                    List<object> list = new List<object>();
                    
                    StringFormatValueWrapper value = this._lblInputString.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> element in value.Values)
                    {
                        list.Add(new
                        {
                            text = "",
                            translationKey = (element.HasValue ? element.Value : string.Empty)
                        });
                    }
                    this._lblInputString.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeSearchRegionSearchTableRow1Cell2Element()
        {
            // Cell element
            if (this._fdsSearchRegionTblSearchTableTrRow1TdCell2 == null)
            {
                // Field cell, CSS class Field, holding only the search text box.
                this._fdsSearchRegionTblSearchTableTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSearchRegion_tblSearchTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsSearchRegionTblSearchTableTrRow1
                };
                ((MvcViewElementCompositeElementBase)_fdsSearchRegionTblSearchTableTrRow1TdCell2).ChildElements = new FenlalioViewElementCollection();
                
                // The text box reads this cell as its parent and the label field for its
                // AssociatedLabel, so both must already exist.
                this.InitializeInputSearchTextElement();
                ((CustomList<MvcViewElementBase>)((MvcViewElementCompositeElementBase)_fdsSearchRegionTblSearchTableTrRow1TdCell2).ChildElements).Add((MvcViewElementBase)_txtInputSearchText);
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeInputSearchTextElement()
        {
            // TextBox element
            if (this._txtInputSearchText == null)
            {
                // MVCViewElements/Element (.tt) Template Method
                StringValueWrapper valueTxtInputSearchText = new StringValueWrapper("");
                // The text box is built in local variables and stored in _txtInputSearchText only
                // after all its properties are set, so the field stays null until then.
                AddBusinessUnitsControllerGenerated instance0 = this;
                MVCViewTextBox instance1 = new MVCViewTextBox("CommonLibrary.Documents.AddBusinessUnits.txtInputSearchText");
                instance1.Controller = this;
                instance1.Id = "txtInputSearchText";
                // Id and Name are both txtInputSearchText. The label's AssociatedElementId uses
                // the same string, so renaming one without the other breaks the link.
                instance1.Name = "txtInputSearchText";
                instance1.ParentElement = _fdsSearchRegionTblSearchTableTrRow1TdCell2;
                instance1.HelpText = valueTxtInputSearchText;
                instance1.Title = valueTxtInputSearchText;
                // Storing the field here is what the Search trigger's Element lambda depends on,
                // since the lambda reads _txtInputSearchText only when it is evaluated. The line
                // that follows links the label created earlier in Row1.
                instance0._txtInputSearchText = instance1;
                
                ((MVCViewInputBase)this._txtInputSearchText).AssociatedLabel = this._lblInputString;
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeSearchRegionSearchTableRow1Cell3Element()
        {
            // Cell element
            if (this._fdsSearchRegionTblSearchTableTrRow1TdCell3 == null)
            {
                // Validation cell, CSS class Validation. It is created without a child collection,
                // so unlike the other cells it holds no elements.
                this._fdsSearchRegionTblSearchTableTrRow1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSearchRegion_tblSearchTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsSearchRegionTblSearchTableTrRow1
                };
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeSearchRegionSearchTableRow2Element()
        {
            // Row element
            if (this._fdsSearchRegionTblSearchTableTrRow2 == null)
            {
                // Button row of the search table, with a single cell.
                this._fdsSearchRegionTblSearchTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsSearchRegion_tblSearchTable_trRow2",
                    ParentElement = _fdsSearchRegionTblSearchTable,
                };
                this._fdsSearchRegionTblSearchTableTrRow2.Cells = new MVCViewTableCellCollection();
                
                // Only one cell is added to this row; its column span makes up for the three cells
                // of Row1.
                this.InitializeSearchRegionSearchTableRow2Cell2Element();
                ((CustomList<MVCViewTableCell>)this._fdsSearchRegionTblSearchTableTrRow2.Cells).Add(this._fdsSearchRegionTblSearchTableTrRow2TdCell2);
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeSearchRegionSearchTableRow2Cell2Element()
        {
            // Cell element
            if (this._fdsSearchRegionTblSearchTableTrRow2TdCell2 == null)
            {
                // ColumnSpan 3 stretches this single cell under the three cells of Row1. The span
                // is set here and again after the button div is added, with the same value both
                // times.
                this._fdsSearchRegionTblSearchTableTrRow2TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSearchRegion_tblSearchTable_trRow2_tdCell2",
                    ParentElement = _fdsSearchRegionTblSearchTableTrRow2,
                    ColumnSpan = new IntValueWrapper(3)
                };
                ((MvcViewElementCompositeElementBase)_fdsSearchRegionTblSearchTableTrRow2TdCell2).ChildElements = new FenlalioViewElementCollection();
                
                // The div initializer reads this cell as its parent, so the cell must already be
                // stored.
                this.InitializeSearchRegionSearchTableRow2Cell2ButtonsElement();
                ((CustomList<MvcViewElementBase>)((MvcViewElementCompositeElementBase)_fdsSearchRegionTblSearchTableTrRow2TdCell2).ChildElements).Add((MvcViewElementBase)_fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons);
                
                _fdsSearchRegionTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeSearchRegionSearchTableRow2Cell2ButtonsElement()
        {
            // Div element
            if (this._fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons == null)
            {
                // Button line div, CSS class FenlalioButtonLine. Its only child is the Search
                // button.
                this._fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "fdsSearchRegion_tblSearchTable_trRow2_tdCell2_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _fdsSearchRegionTblSearchTableTrRow2TdCell2
                };
                ((MvcViewElementCompositeElementBase)_fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons).ChildElements = new FenlalioViewElementCollection();
                
                // The Search button is created with this div as its parent and is then added as
                // the div's only child.
                this.InitializeSearchElement();
                ((CustomList<MvcViewElementBase>)((MvcViewElementCompositeElementBase)_fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons).ChildElements).Add((MvcViewElementBase)_btnSearch);
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeSearchElement()
        {
            // Button element
            if (this._btnSearch == null)
            {
                // MVCViewElements/Element (.tt) Template Method
                StringValueWrapper valueBtnSearch = new StringValueWrapper("Search");
                // Search button. Its Id btnSearch is also the id the form's Enter key trigger
                // resolves through GetId.
                this._btnSearch = new MVCViewButton("CommonLibrary.Documents.AddBusinessUnits.btnSearch")
                {
                    Controller = this,
                    Id = "btnSearch",
                    ParentElement = _fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons,
                    HelpText = valueBtnSearch,
                    Title = valueBtnSearch,
                    Text = valueBtnSearch
                };
                
                // Same data-sentencevalues serialization as the label, applied to the button text.
                if (this._btnSearch.Text is StringFormatValueWrapper)
                {
                    List<object> list = new List<object>();
                    
                    StringFormatValueWrapper value = this._btnSearch.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> element in value.Values)
                    {
                        list.Add(new
                        {
                            text = "",
                            translationKey = (element.HasValue ? element.Value : string.Empty)
                        });
                    }
                    this._btnSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                }
                
                // Triggers are appended to the button's existing OnClick collection, not
                // substituted for it.
                var onClickTriggers = this._btnSearch.OnClick;
                {
                    // A click calls this controller's Search action over AJAX with GET, blocking
                    // the form while the call runs. GET matches the HttpGet attribute on Search.
                    var searchTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "AddBusinessUnits",
                        ActionName = "Search",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get
                    };
                    {
                        var searchArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                        {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                // The argument name inputText must match the Search action's
                                // parameter name for binding. The value comes from the text box
                                // through a lambda, so it uses whatever _txtInputSearchText holds
                                // when evaluated. It is flagged for URI encoding, which a GET
                                // query string needs for text such as "A & B".
                                Name = "inputText",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                {
                                   Element = () => this._txtInputSearchText,
                                   AddEncodeUri = true
                                }
                            }
                        };
                        searchTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(searchArguments);
                    }
                    // The trigger is registered only after its arguments are attached.
                    onClickTriggers.Add(searchTrigger);
                    // The action key AddBusinessUnits.Search and the button are handed to the base
                    // class's GetServiceActionConfiguration.
                    GetServiceActionConfiguration(new string[]
                    {
                        "AddBusinessUnits.Search"
                    }, this._btnSearch);
                }
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowElement()
        {
            // Row element
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow == null)
            {
                // Middle row of the main table. Its one cell contains a nested table that holds
                // the results grid.
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable,
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow.Cells = new MVCViewTableCellCollection();
                
                // Same order as the other rows: the cell initializer reads this row as its parent.
                this.InitializeRenderElementRow1Cell1MainTableMiddleRowCell1Element();
                ((CustomList<MVCViewTableCell>)this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow.Cells).Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1);
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowCell1Element()
        {
            // Cell element
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1 == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow_tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow
                };
                ((MvcViewElementCompositeElementBase)_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1).ChildElements = new FenlalioViewElementCollection();
                
                // The results table is the only child of the middle cell.
                this.InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsElement();
                ((CustomList<MvcViewElementBase>)((MvcViewElementCompositeElementBase)_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1).ChildElements).Add((MvcViewElementBase)_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults);
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsElement()
        {
            // Table element
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults == null)
            {
                // Results table, CSS class FullWidth, with one row and one cell that holds the
                // grid.
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow_tdCell1_tblTableResults",
                    CssClass = "FullWidth",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1
                };
                ((MvcViewElementCompositeElementBase)_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults).ChildElements = new FenlalioViewElementCollection();
                
                // The grid row is created before being added to the results table's children.
                this.InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsGridRowElement();
                ((CustomList<MvcViewElementBase>)((MvcViewElementCompositeElementBase)_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults).ChildElements).Add((MvcViewElementBase)_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow);
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsGridRowElement()
        {
            // Row element
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow_tdCell1_tblTableResults_trGridRow",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults,
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow.Cells = new MVCViewTableCellCollection();
                
                // The grid cell must be created before the grid, because InitializeResultsElement
                // reads it as the grid's ParentElement.
                this.InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsGridRowCell1Element();
                ((CustomList<MVCViewTableCell>)this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow.Cells).Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1);
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsGridRowCell1Element()
        {
            // Cell element
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1 == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow_tdCell1_tblTableResults_trGridRow_tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow
                };
                ((MvcViewElementCompositeElementBase)_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1).ChildElements = new FenlalioViewElementCollection();
                
                // The grid is the only child of the innermost cell.
                this.InitializeResultsElement();
                ((CustomList<MvcViewElementBase>)((MvcViewElementCompositeElementBase)_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1).ChildElements).Add((MvcViewElementBase)_grdResults);
            }
        }
         
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeResultsElement()
        {
            // Element Grid/MVCViewGrid.cs/.tt
            if (this._grdResults == null)
            {
                // Element RegionDeclaration/MVCViewElements/ElementGrid.cs/.tt Template
                StringValueWrapper GrValuegrdResults = new StringValueWrapper("");
                // The grid is built in local variables and stored in _grdResults at the end of
                // this block. The paginator, the header columns and the row lambda all go through
                // that field, so the assignment must come first.
                AddBusinessUnitsControllerGenerated instance110 = this;
                MVCViewGrid instance111 = new MVCViewGrid("CommonLibrary.Documents.AddBusinessUnits.grdResults");
                instance111.Controller = this;
                instance111.Id = "grdResults";
                // ValueNode is a lambda, so the grid reads Model.SearchedEntries when it evaluates
                // the lambda, not when this line runs.
                instance111.ValueNode = () => Model.SearchedEntries;
                instance111.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1;
                instance111.HelpText = GrValuegrdResults;
                instance111.Title = GrValuegrdResults;
                instance111.TableCssClass = "FenlalioGrid";
				// Selectable with multi-selection. The Confirm trigger's selection argument also
				// sets MultiSelection, and the check column below gives each row its own checkbox.
				instance111.IsSelectable = true;
				instance111.IsMultiSelection = true;
                instance110._grdResults = instance111;
                
                //MVCViewGrid (.cs) Template
                if (Model.SearchedEntries.Value != null)
                {
                    // The paginator is added only when SearchedEntries has a value; Index fills it
                    // with an empty node through InitializeModelAttributes. It is built from the
                    // node's child count and has-more flag, and posts back to ResultsGoToPage,
                    // which is an HttpPost action. The paginator also becomes the grid's active
                    // paginator.
                    MVCViewNumberedPaginatorGrid pagination0 = new MVCViewNumberedPaginatorGrid(Model.SearchedEntries.Value.ChildNodesCount, Model.SearchedEntries.Value.HasMoreChildNodes, _grdResults);
                    pagination0.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    pagination0.PostBackTrigger.AreaName = AREA_NAME;
                    pagination0.PostBackTrigger.ActionName = "ResultsGoToPage";
                    pagination0.PostBackTrigger.ControllerName = "AddBusinessUnits";
                    _grdResults.Paginators.Add(pagination0);
                    _grdResults.ActivePaginator = pagination0;
                }
                // Check column header: empty text, no ordering, 5% width. Its id
                // grdResults_thCheck is the HeaderId of the check column in every row.
                MVCViewGridHeaderColumn columnResultsHeaderColumn0 = new MVCViewGridHeaderColumn("checkHeaderColumn")
                {
                    Id = "grdResults_thCheck",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("5%")
                };
                _grdResults.HeaderColumns.Add(columnResultsHeaderColumn0);
                // Name column header. Its id grdResults_thCol1 is matched by HeaderId in the row's
                // second column, and ordering is off.
                MVCViewGridHeaderColumn columnResultsHeaderColumn1 = new MVCViewGridHeaderColumn("CommonLibrary.Documents.AddBusinessUnits.tdCol1@")
                {
                    Id = "grdResults_thCol1",
                    Text = new StringValueWrapper("Name"),
                    DisplayOrderBy = false
                };
                _grdResults.HeaderColumns.Add(columnResultsHeaderColumn1);
                // Description column header, matched by HeaderId grdResults_thCol2 in the row's
                // third column, with ordering off.
                MVCViewGridHeaderColumn columnResultsHeaderColumn2 = new MVCViewGridHeaderColumn("CommonLibrary.Documents.AddBusinessUnits.tdCol2@")
                {
                    Id = "grdResults_thCol2",
                    Text = new StringValueWrapper("Description"),
                    DisplayOrderBy = false
                };
                _grdResults.HeaderColumns.Add(columnResultsHeaderColumn2);
                
                // The row lambda receives the row index and the entry node. It builds a row with
                // three columns—check, name, description—in the same order as the header columns,
                // and the row copies the grid's IsVisible.
                MVCViewGridRowCreator<BusinessUnitEntryModelValueNode> creatorResultsRows = new MVCViewGridRowCreator<BusinessUnitEntryModelValueNode>((rowIdxResults, item) =>
                {
                    MVCViewGridRow rowResults = new MVCViewGridRow(_grdResults, rowIdxResults)
                    {
                        Controller = this,
                        IsVisible = _grdResults.IsVisible
                    };
                    MVCViewGridColumn columnResults0 = new MVCViewGridColumn(rowResults, null)
                    {
                        Id = "grdResults_tdCheck",
                        HeaderId = "grdResults_thCheck",
                        CssClass = "GridSelectionCell"
                    };
                    rowResults.Columns.Add(columnResults0);
                    
					// Each checkbox gets a per-row Id, so row 3 gives grdResults_chkCheck_3, but
					// all rows share the Name grdResults_chkCheck.
					MVCViewCheckBox instance0 = new MVCViewCheckBox(null);
					instance0.Id = string.Format("grdResults_chkCheck_{0}", rowIdxResults);
					instance0.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
					instance0.Name = "grdResults_chkCheck";
					// Checked when SelectedIds has a value and any of its nodes equals the entry's
					// Identifier value. Example: SelectedIds holding 12 and 40 checks the row
					// whose Identifier is 40 and leaves 41 unchecked. Because ResultsGoToPage and
					// Confirm write the posted selection into SelectedIds, earlier ticks survive
					// re-rendering.
					instance0.IsChecked = Model.SelectedIds.HasValue && Model.SelectedIds.Value.Any(obj => obj.Value.Equals(item.Value.Identifier.Value));
					instance0.Controller = this;
					columnResults0.Elements.Add(instance0);
					
					// Hidden field next to the checkbox, carrying the entry's Identifier. It has a
					// per-row Id and the shared Name grdResults_hdfRowValue.
					MVCViewHidden instance2 = new MVCViewHidden(null);
					instance2.Id = string.Format("grdResults_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResults);
					instance2.Name = "grdResults_hdfRowValue";
					instance2.Value = (item.Value.Identifier);
					instance2.Controller = this;
					columnResults0.Elements.Add(instance2);
                    MVCViewGridColumn columnResults1 = new MVCViewGridColumn(rowResults, null)
                    {
                        Id = "grdResultstd_thCol1",
                        HeaderId = "grdResults_thCol1"
                    };
                    rowResults.Columns.Add(columnResults1);
                    // The name and description spans come from separate virtual methods that take
                    // the column, the entry and the row index, so a subclass can change how either
                    // cell is built.
                    MVCViewSpan span1 = InitializeSpan1Element(columnResults1, item, rowIdxResults);
                    columnResults1.Elements.Add(span1);
                    MVCViewGridColumn columnResults2 = new MVCViewGridColumn(rowResults, null)
                    {
                        Id = "grdResultstd_thCol2",
                        HeaderId = "grdResults_thCol2"
                    };
                    rowResults.Columns.Add(columnResults2);
                    MVCViewSpan span2 = InitializeSpan2Element(columnResults2, item, rowIdxResults);
                    columnResults2.Elements.Add(span2);
                    return rowResults;
                });
               
                // The lambda is wrapped in a creator bound to Model.SearchedEntries and typed by
                // the entry node and entry model types.
                this._grdResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<BusinessUnitEntryModelValueNode, BusinessUnitEntryModel>(this.Model.SearchedEntries, creatorResultsRows);
                
                // When SearchedEntries exists and is enabled, it is given a node identifier named
                // grdResults, matching the grid id.
                if (!object.ReferenceEquals(this.Model.SearchedEntries, null) && this.Model.SearchedEntries.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier resultsNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchedEntries);
                    resultsNodeId.Name = "grdResults";
                    this.Model.SearchedEntries.NodeId = resultsNodeId;
                }
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual MVCViewSpan InitializeSpan1Element(MVCViewElement col1Column, Fenlalio.CommonLibrary.MvcBase.Documents.Models.BusinessUnitEntryModelValueNode item, int rowIdxResults)
        {
            // Span for the Name column. Its Id includes the row index, so row 0 gives spnSpan1_0.
            MVCViewSpan instance1 = new MVCViewSpan(null);
            instance1.Controller = this;
            instance1.Id = string.Format("spnSpan1_{0}", rowIdxResults);
            instance1.ParentElement = col1Column;
            // Text is the entry's Name wrapper when both the entry and its Name have values, and
            // null otherwise.
            instance1.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;
            
            // Same data-sentencevalues serialization as the label. A null text never passes the
            // type test, so it is skipped.
            if (instance1.Text is StringFormatValueWrapper)
            {
                List<object> list = new List<object>();
                
                StringFormatValueWrapper value = instance1.Text as StringFormatValueWrapper;
                
                foreach (IValueWrapper<string> element in value.Values)
                {
                    list.Add(new
                    {
                        text = "",
                        translationKey = (element.HasValue ? element.Value : string.Empty)
                    });
                }
                instance1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }
            return instance1;
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual MVCViewSpan InitializeSpan2Element(MVCViewElement col2Column, Fenlalio.CommonLibrary.MvcBase.Documents.Models.BusinessUnitEntryModelValueNode item, int rowIdxResults)
        {
            // Span for the Description column. It follows InitializeSpan1Element, with Id
            // spnSpan2_ plus the row index.
            MVCViewSpan instance2 = new MVCViewSpan(null);
            instance2.Controller = this;
            instance2.Id = string.Format("spnSpan2_{0}", rowIdxResults);
            instance2.ParentElement = col2Column;
            // Uses the Description wrapper when both the entry and its Description have values,
            // and null otherwise.
            instance2.Text = (item.HasValue && item.Value.Description.HasValue) ? item.Value.Description : null;
            
            if (instance2.Text is StringFormatValueWrapper)
            {
                List<object> list = new List<object>();
                
                StringFormatValueWrapper value = instance2.Text as StringFormatValueWrapper;
                
                foreach (IValueWrapper<string> element in value.Values)
                {
                    list.Add(new
                    {
                        text = "",
                        translationKey = (element.HasValue ? element.Value : string.Empty)
                    });
                }
                instance2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }
            return instance2;
        }
         
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowElement()
        {
            // Row element
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow == null)
            {
                // Bottom row of the main table. Its single cell holds the Cancel/Confirm button
                // line.
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable,
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells = new MVCViewTableCellCollection();
                
                this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element();
                ((CustomList<MVCViewTableCell>)this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells).Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1);
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element()
        {
            // Cell element
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow
                };
                ((MvcViewElementCompositeElementBase)_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1).ChildElements = new FenlalioViewElementCollection();
                
                this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1ButtonsElement();
                ((CustomList<MvcViewElementBase>)((MvcViewElementCompositeElementBase)_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1).ChildElements).Add((MvcViewElementBase)_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons);
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1ButtonsElement()
        {
            // Div element
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons == null)
            {
                // Button line div. Cancel is initialized and added first, then Confirm, so the
                // div's children are in that order.
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1
                };
                ((MvcViewElementCompositeElementBase)_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons).ChildElements = new FenlalioViewElementCollection();
                
                this.InitializeCancelElement();
                ((CustomList<MvcViewElementBase>)((MvcViewElementCompositeElementBase)_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons).ChildElements).Add((MvcViewElementBase)_lnkCancel);
                
                this.InitializeConfirmElement();
                ((CustomList<MvcViewElementBase>)((MvcViewElementCompositeElementBase)_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons).ChildElements).Add((MvcViewElementBase)_btnConfirm);
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            // Link element
            if (this._lnkCancel == null)
            {
                // MVCViewElements/Element (.tt) Template Method
                StringValueWrapper valueLnkCancel = new StringValueWrapper("Cancel");
                // Cancel is a link, styled with btn-link classes. OpenInNewWindow is a delegate
                // wrapper that returns false every time it is evaluated.
                this._lnkCancel = new MVCViewLink("CommonLibrary.Documents.AddBusinessUnits.lnkCancel")
                {
                    Controller = this,
                    Id = "lnkCancel",
                    CssClass = "btn-link Underline PaddingRight10",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons,
                    HelpText = valueLnkCancel,
                    Title = valueLnkCancel,
                    Text = valueLnkCancel,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; })
                };
                
                // Same data-sentencevalues serialization as the label, applied to the link text.
                if (this._lnkCancel.Text is StringFormatValueWrapper)
                {
                    List<object> list = new List<object>();
                    
                    StringFormatValueWrapper value = this._lnkCancel.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> element in value.Values)
                    {
                        list.Add(new
                        {
                            text = "",
                            translationKey = (element.HasValue ? element.Value : string.Empty)
                        });
                    }
                    this._lnkCancel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                }
                
                var onClickTriggers = this._lnkCancel.OnClick;
                {
                    // A click calls Cancel over AJAX with GET and no arguments, matching the
                    // parameterless HttpGet Cancel action.
                    var cancelTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "AddBusinessUnits",
                        ActionName = "Cancel",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get
                    };
                    onClickTriggers.Add(cancelTrigger);
                    // The action key AddBusinessUnits.Cancel and the link go to
                    // GetServiceActionConfiguration after the trigger is added.
                    GetServiceActionConfiguration(new string[]
                    {
                        "AddBusinessUnits.Cancel"
                    }, this._lnkCancel);
                }
            }
        }
        
        /// <summary>
        /// Instantiate element.
        /// </summary>
        public virtual void InitializeConfirmElement()
        {
            // Button element
            if (this._btnConfirm == null)
            {
                // MVCViewElements/Element (.tt) Template Method
                StringValueWrapper valueBtnConfirm = new StringValueWrapper("Confirm");
                // Confirm button, styled with the btn-main class set.
                this._btnConfirm = new MVCViewButton("CommonLibrary.Documents.AddBusinessUnits.btnConfirm")
                {
                    Controller = this,
                    Id = "btnConfirm",
                    CssClass = "btn btn-secondary btn-sm btn-main",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons,
                    HelpText = valueBtnConfirm,
                    Title = valueBtnConfirm,
                    Text = valueBtnConfirm
                };
                
                // Same data-sentencevalues serialization as the label, applied to the Confirm
                // text.
                if (this._btnConfirm.Text is StringFormatValueWrapper)
                {
                    List<object> list = new List<object>();
                    
                    StringFormatValueWrapper value = this._btnConfirm.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> element in value.Values)
                    {
                        list.Add(new
                        {
                            text = "",
                            translationKey = (element.HasValue ? element.Value : string.Empty)
                        });
                    }
                    this._btnConfirm.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                }
                
                var onClickTriggers = this._btnConfirm.OnClick;
                {
                    // A click calls Confirm over AJAX with POST, matching the HttpPost attribute
                    // on Confirm.
                    var confirmTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "AddBusinessUnits",
                        ActionName = "Confirm",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post
                    };
                    {
                        var confirmArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                        {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                // The argument name grdResultsSelection must match Confirm's
                                // parameter. Its value is the grid selection, read from the grid
                                // id that GetId returns for grdResults, with multi-selection on.
                                Name = "grdResultsSelection",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
                                {
                                   GridId = GetId("grdResults"),
                                   MultiSelection = true 
                                }
                            }
                        };
                        confirmTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(confirmArguments);
                    }
                    onClickTriggers.Add(confirmTrigger);
                    // The action key AddBusinessUnits.Confirm and the button are passed to
                    // GetServiceActionConfiguration.
                    GetServiceActionConfiguration(new string[]
                    {
                        "AddBusinessUnits.Confirm"
                    }, this._btnConfirm);
                }
            }
        }

        /// <summary>
        /// Initializes the view elements.
        /// </summary>
        public override void InitializeElements()
        {
            // Runs the base elements first, then the form tree, then the OnAfterInitializeElements
            // hook, so the hook sees every field populated. Because each initializer checks its
            // field for null, a second call on the same instance adds nothing unless CleanElements
            // ran in between.
            base.InitializeElements();
            this.InitializeMainFormElement();
            OnAfterInitializeElements();
        }
        /// <summary>
        /// Initializes the placeholder element default value
        /// </summary>
        /// <param name="key">Request key</param>
        /// <param name="element">View element</param>
        /// <returns>Returns an IValueWrapper with the default value</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MvcViewElementBase element)
        {
            // Returns null for every key and element. An override can use the current perspective
            // read here to choose a placeholder value.
            IValueWrapper<string> result = null;
            AddBusinessUnitsPerspectiveEnum perspectiveValue = Model.CurrentPerspective;
            return result;
        }
        
        /// <summary>
        /// Initializes the placeholder element HelpText
        /// </summary>
        /// <param name="key">Request key</param>
        /// <returns>Returns an IValueWrapper<String> with the HelpText value</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Returns null for every key. An override can pick a help text per perspective.
            IValueWrapper<string> result = null;
            AddBusinessUnitsPerspectiveEnum perspectiveValue = Model.CurrentPerspective;
            return result;
        }
        
        /// <summary>
        /// Initializes the placeholder element ToolTip
        /// </summary>
        /// <param name="key">Request key</param>
        /// <returns>Returns an IValueWrapper<String> with the ToolTip value</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Returns null for every key. An override can pick a tooltip per perspective.
            IValueWrapper<string> result = null;
            AddBusinessUnitsPerspectiveEnum perspectiveValue = Model.CurrentPerspective;
            return result;
        }
        #endregion Element initialization methods

        /// <summary>
        /// Cleans the elements refrences. Needed to ensure the elements are reinitialized in every call to InitializeElements() method.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Every element field is reset to null so the next InitializeElements builds a new
            // tree. A field left out here would keep its old element, and its parent initializer
            // would add that old element again instead of creating one.
            this._frmMainForm = null;
            this._tblRenderElement = null;
            this._tblRenderElementTrRow1 = null;
            this._tblRenderElementTrRow1TdCell1 = null;
            this._tblRenderElementTrRow1TdCell1TblMainTable = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            this._fdsSearchRegion = null;
            this._fdsSearchRegionTblSearchTable = null;
            this._fdsSearchRegionTblSearchTableTrRow1 = null;
            this._fdsSearchRegionTblSearchTableTrRow1TdCell1 = null;
            this._lblInputString = null;
            this._fdsSearchRegionTblSearchTableTrRow1TdCell2 = null;
            this._txtInputSearchText = null;
            this._fdsSearchRegionTblSearchTableTrRow1TdCell3 = null;
            this._fdsSearchRegionTblSearchTableTrRow2 = null;
            this._fdsSearchRegionTblSearchTableTrRow2TdCell2 = null;
            this._fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons = null;
            this._btnSearch = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1 = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1 = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons = null;
            this._lnkCancel = null;
            this._btnConfirm = null;
        }

        /// <summary>
        /// Sets model default values. Called on Index action.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Only unset values get defaults: StartIndex 1, EndIndex from DefaultGridPageSize, and
            // PageNumber 0. Example: with the setting "20" and no values from elsewhere,
            // StartIndex is 1 and EndIndex is 20.
            if (!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue)
            {
                // int.Parse throws when the DefaultGridPageSize app setting is missing or is not
                // an integer, and the Index action fails with it.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
        }

        /// <summary>
        /// Initializes model attributes with new instances
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Each collection gets a fresh empty node with its child list initialized, so the
            // paginator test, the checkbox test and FillModel work on non-null values. Index calls
            // this right after creating the model and before arguments and defaults are applied.
            Model.SearchedEntries.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.BusinessUnitEntryModelValueNode>();
            Model.SearchedEntries.Value.InitializeChildNodes();
            Model.SelectedEntries.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.BusinessUnitEntryModelValueNode>();
            Model.SelectedEntries.Value.InitializeChildNodes();
            Model.SelectedIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            Model.SelectedIds.Value.InitializeChildNodes();
        }

        #region Main form update methods
        /// <summary>
        /// Fills model with data from MainForm values
        /// </summary>
        /// <param name="frmData">Form data collection</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Updates reference data version norm fields on main form
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm() 
        {
        }

        /// <summary>
        /// Updates extensible attributes on main form
        /// </summary>
        private void MainFormExtensibleAttributesUpdate() 
        {
        }
        #endregion Main form update methods

        /// <summary>
        /// Creates a new instance of <see cref="AddBusinessUnitsModel"/>.
        /// </summary>
        protected override AddBusinessUnitsModel CreateModel()
        {
            // Passes _currentPerspective as it is, null included, with Index as the init action.
            return new AddBusinessUnitsModel(AddBusinessUnitsInitActionEnum.Index, this._currentPerspective);
        }

        #region Index action
        [HttpGet]
		public ActionResult Index(string uniqueIDsToExclude)
		{
			// Stored before the model exists, because ProcessIndexBoundArguments copies it into
			// Model.UniqueIDsToExclude after the new model is created.
			this._indexUniqueIDsToExclude = uniqueIDsToExclude;

            // With model storage enabled, the model is rebuilt on every Index call in this order:
            // before hook, new model (Default perspective when none is set), after hook, empty
            // collections, bound arguments, defaults, then the context URL. Without storage none
            // of this runs, and IndexInternal's InitModel call is the next step that touches the
            // model.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                this.Model = new AddBusinessUnitsModel(AddBusinessUnitsInitActionEnum.Index, this._currentPerspective.HasValue ? (AddBusinessUnitsPerspectiveEnum)this._currentPerspective.Value : AddBusinessUnitsPerspectiveEnum.Default);
                AfterModelInstanciation();
                InitializeModelAttributes();

                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
				UpdateCurrentContextUrl();
            }
            
			// An AJAX request gets this EmptyResult when the credit check or the before hook
			// fails.
			ActionResult result = new EmptyResult();
			
			//validates if session has credits to perform this view action
            if (HasCreditsToPerformAction("AddBusinessUnits.Index"))
            {
                //validates if back before action execution does not resulted in errors
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    // On the success path the internal action runs, then the after hook, and the
                    // credit is recorded only if IsActionSuccesful reports success.
                    result = this.IndexInternal();
                    
                    //executes after action back customization
                    this.ExecuteAfterActionMetaAction("Index");

                    //persist use credits to perform action
                    if (IsActionSuccesful())
                    {
                        // The credit key is ScreenCode plus ".AddBusinessUnits.Index", with the
                        // view name and release name as the other arguments.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddBusinessUnits.Index", "AddBusinessUnits", "CommonLibrary");
                    }
                }
                else
                {
                    // When the before hook fails, a message is added. Non-AJAX requests re-render
                    // the view after InitializeElements, and AJAX requests get the empty result.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    //if was not a ajax request returns to actual view
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits take the same fallback as a failed before hook, with the
                // credits message instead.
                this.AddCreditsInsufficientMessage();
                //if was not a ajax request returns to actual view
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
					result = View(ViewName, this.Model);
                }
            }

			return result;
		}
		
        /// <summary>
        /// Index internal method. Everytime action is called the model is reinitialized
        /// </summary>
        /// <returns>Action result</returns>
		protected virtual ActionResult IndexInternal()
		{
            // InitModel runs first. If it leads to a redirect, an empty result is returned and
            // neither the elements nor the view are built.
            this.InitModel();
            
            if (this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			
			// AvoidInitializingElements skips the element tree and view actions, but the view is
			// returned either way.
			if (!this.AvoidInitializingElements)
			{
                this.InitializeElements();
                this.InitializeViewActions();
			}
			return View(ViewName, this.Model);
		}
        #region Index Arguments Processing
		
		/// <summary>
        /// Processes the arguments provided in the Index invocation
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // Copies the value that Index stored into the model.
            this.Model.UniqueIDsToExclude.Value = this._indexUniqueIDsToExclude;
        }
		#endregion Process Index Arguments

		#region Index Methods Data Getters
        /// <summary>
        /// Gets front end url that correspondes to this action
        /// </summary>
        /// <returns></returns>
        protected virtual string GetIndexHyperLink()
        {
            // Builds the front-end URL: the path, the perspective as first query parameter, then
            // UniqueIDsToExclude when it has a value. firstParameterSet is false, so '&' separates
            // them. Example: the Default perspective with exclusions gives
            // Documents/AddBusinessUnits/Index?Perspective=Default&UniqueIDsToExclude= followed by
            // the formatted wrapper.
            StringBuilder link = new StringBuilder();
			link.Append("Documents/AddBusinessUnits/Index");
			link.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			bool firstParameterSet = false;
			if (this.Model.UniqueIDsToExclude.HasValue)
			{
				link.Append(firstParameterSet ? '?' : '&');
				link.AppendFormat("UniqueIDsToExclude={0}", this.Model.UniqueIDsToExclude);
				firstParameterSet = false;
			}
            return link.ToString();
        }
        
        /// <summary>
        /// Gets the call life string that represents current instance sentence key.
        /// </summary>
        /// <returns>Current instance hyperlink.</returns>
        protected override string GetHyperLink()
        {
             // A link is returned only for a model whose InitAction is Index; without a model the
             // result is null.
             string link = null;
            if (this.Model != null)
            {
                 if (this.Model.InitAction == AddBusinessUnitsInitActionEnum.Index)
                {
                    link = GetIndexHyperLink();
                }
            }
            return link;
        }

        /// <summary>
        /// Gets the PageId that correspondes to this action
        /// </summary>
        protected override string GetPageId()
        {
            // The fixed page id is returned for the Default perspective or when there is no model.
            // Other perspectives get null.
            string pageId = null;
            if (this.Model != null)
            {
 if (this.Model.CurrentPerspective == AddBusinessUnitsPerspectiveEnum.Default)
                {
                    pageId = "77001311";
                }
 
            }
            else
            {
 pageId = "77001311";
            }
            return pageId;
        }

        /// <summary>
        /// Gets the PackageId that correspondes to this action
        /// </summary>
        protected override string GetPackageId()
        {
            // The package id is returned for the Default perspective only. It is null when there
            // is no model or for any other perspective.
            string packageId = null;
            if (this.Model != null)
            {
 if (this.Model.CurrentPerspective == AddBusinessUnitsPerspectiveEnum.Default)
                {
                    packageId = "documents.77001311";
                }
 
            }
            return packageId;
        }
		#endregion Index Methods Data Getters

        #endregion Index action

		#region Confirm action
		[HttpPost]
		public ActionResult Confirm(string grdResultsSelection)
		{
            // With model storage enabled, the posted grid selection replaces SelectedIds before
            // the credit check, so a re-rendered grid ticks the chosen rows.
            if (ModelStorageEnabled)
            {
                this.ProcessConfirmSelectionArguments(grdResultsSelection);
                UpdateCurrentContextUrl();
            }
            
			ActionResult result = new EmptyResult();
			
			//validates if session has credits to perform this view action
            if (HasCreditsToPerformAction("AddBusinessUnits.Confirm"))
            {
                //validates if back before action execution does not resulted in errors
                if (this.ExecuteBeforeActionMetaAction("Confirm"))
                {
                    // Same success path as Index: internal action, after hook, then a credit under
                    // ScreenCode plus ".AddBusinessUnits.Confirm".
                    result = this.ConfirmInternal();
                    
                    //executes after action back customization
                    this.ExecuteAfterActionMetaAction("Confirm");

                    //persist use credits to perform action
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddBusinessUnits.Confirm", "AddBusinessUnits", "CommonLibrary");
                    }
                }
                else
                {
                    // Same fallbacks as Index: add a message, and re-render only for non-AJAX
                    // requests.
                    this.AddExecuteBeforeActionFailedMessage("Confirm");
                    //if was not a ajax request returns to actual view
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                //if was not a ajax request returns to actual view
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
					result = View(ViewName, this.Model);
                }
            }

			return result;
		}		

		/// <summary>
		/// Rebuilds the elements and view actions and renders the view with the current model. It
		/// does not call the service.
		/// </summary>
		protected virtual ActionResult ConfirmInternal()
		{
			this.InitializeElements();
			
            this.InitializeViewActions();
            
			return View(ViewName, this.Model);
		}

        #region Confirm Arguments Processing
		
		/// <summary>
        /// Processes the arguments provided in the Confirm invocation
        /// </summary>
        protected virtual void ProcessConfirmSelectionArguments(string grdResultsSelection)
        {
            // ParseGridSelection turns the posted selection string into a list, and
            // SetValueFromSelectionList writes that list into SelectedIds.
            this.Model.SelectedIds.SetValueFromSelectionList(this.ParseGridSelection(grdResultsSelection));
        }
		#endregion Process Confirm Selection Arguments
		#endregion Confirm action

        #region Search action
        [HttpGet]
        public ActionResult Search(string inputText)
        {
            // Stored first, so SearchInputText is available to the hooks and to SearchInternal
            // whatever the storage setting.
            this._searchInputText = inputText;

            if (ModelStorageEnabled)
            {
                // The bound-argument hook is empty here, so with storage enabled only the context
                // URL is updated.
                this.ProcessSearchBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            
            //validates if session has credits to perform this view action
            if (HasCreditsToPerformAction("AddBusinessUnits.Search"))
            {
                //validates if back before action execution does not resulted in errors
                if (this.ExecuteBeforeActionMetaAction("Search"))
                {
                    // Same success path as Index, with the credit key ending in
                    // ".AddBusinessUnits.Search".
                    result = this.SearchInternal();
                    
                    //executes after action back customization
                    this.ExecuteAfterActionMetaAction("Search");

                    //persist use credits to perform action
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddBusinessUnits.Search", "AddBusinessUnits", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Search");
                    //if was not a ajax request returns to actual view
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                //if was not a ajax request returns to actual view
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
					result = View(ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Works like ConfirmInternal: elements, view actions, then the view. The search text is
        /// not applied to the model in this class.
        /// </summary>
        protected virtual ActionResult SearchInternal()
        {
            this.InitializeElements();
            
            this.InitializeViewActions();
            
            return View(ViewName, this.Model);
        }

        #region Search Arguments Processing

        /// <summary>
        /// Processes the arguments provided in the Search invocation
        /// </summary>
        protected virtual void ProcessSearchBoundArguments()
        {
        }
        #endregion Process Search Arguments
        #endregion Search action

        #region Cancel action
		[HttpGet]
		public ActionResult Cancel()
		{
			// Cancel takes no arguments and has no model-storage step, so it goes straight to the
			// credit check.
			ActionResult result = new EmptyResult();
			
			//validates if session has credits to perform this view action
            if (HasCreditsToPerformAction("AddBusinessUnits.Cancel"))
            {
                //validates if back before action execution does not resulted in errors
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                    // Same success path as the other actions, with the credit key ending in
                    // ".AddBusinessUnits.Cancel".
                    result = this.CancelInternal();
                    
                    //executes after action back customization
                    this.ExecuteAfterActionMetaAction("Cancel");

                    //persist use credits to perform action
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddBusinessUnits.Cancel", "AddBusinessUnits", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    //if was not a ajax request returns to actual view
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                //if was not a ajax request returns to actual view
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
					result = View(ViewName, this.Model);
                }
            }

			return result;
		}

		protected virtual ActionResult CancelInternal()
		{
			// Returns CloseModal's result, without touching the model or elements.
			return CloseModal();
		}
        #endregion Cancel action

        #region Results GridEvents
        #region Results GoToPage Event
		/// <summary>
		/// When storage is off and no model is loaded, the model is rebuilt from the posted
		/// perspective with AvoidCallingInitTransaction set, so InitModelInternal skips the service
		/// call. The posted selection then overwrites SelectedIds, and the page request goes to the
		/// subclass's ResultsGoToPageInternal.
		/// </summary>
		[HttpPost]
		public ActionResult ResultsGoToPage(int startIdx, int endIdx, int pageNumber, AddBusinessUnitsPerspectiveEnum? currentPerspective, AddBusinessUnitsInitActionEnum? currentInitAction, string grdResultsSelection)
		{
            //tries to load models from memcache
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this._currentPerspective = currentPerspective;
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel(false, null, null, null);
            }
			this.Model.SelectedIds.SetValueFromSelectionList(this.ParseGridSelection(grdResultsSelection));
            return ResultsGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		/// <summary>
		/// Implemented by the concrete controller: shows the requested page of the Results grid.
		/// </summary>
		protected abstract ActionResult ResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber);
	
        #endregion ResultsGoToPage Event

        #region Results OrderBy Event
		[HttpGet]
        public ActionResult ResultsOrderBy(string columnId, string sort, string grdResultsSelection)
		{
			// Passes all three arguments on unchanged. The default ResultsOrderByInternal returns
			// EmptyResult.
			return ResultsOrderByInternal(columnId, sort, grdResultsSelection);
		}

        /// <summary>
        /// Breadcrumb ResultsOrderBy action 
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult ResultsOrderByInternal(string columnId, string sort, string grdResultsSelection)
		{
            return new EmptyResult();
		}
		#endregion ResultsOrderBy Event
		#endregion Grid events

		#region Model initialization methods
		/// <summary>
        /// Get model data from  initialization service
        /// </summary>
        protected override void InitModelInternal()
        {
			// Skipped when AvoidCallingInitTransaction is set, as ResultsGoToPage does before
			// rebuilding a model.
			if (!this.AvoidCallingInitTransaction)
			{
				#region InitAddBusinessUnitsModel
                Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddBusinessUnitsModelResponseMessage response = null;
                // The service client is disposed at the end of this block. The request carries the
                // current user context and the init action name set by
                // FillInitModelRequestMessage.
                using (Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient())
				{
                    Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddBusinessUnitsModelRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddBusinessUnitsModelRequestMessage(this.CurrentUserContext);
					FillInitModelRequestMessage(request);
					response = client.InitAddBusinessUnitsModel(request);
				}
                
                // FillModel
                FillModel(response);

				// The page name comes from the screen label sentence for ScreenCode and
				// AddBusinessUnits, and is set after FillModel.
				this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "AddBusinessUnits"));
				#endregion InitAddBusinessUnitsModel
			}
        }

        /// <summary>
        /// Fills the model with the values returned by service
        /// </summary>
        /// <param name="resp">The service response message.</param>
        protected virtual void FillModel(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddBusinessUnitsModelResponseMessage resp)
        {
			// Each response field replaces the model value only when present; collections must
			// also be non-empty. An absent or empty field leaves the value from
			// InitializeModelAttributes or from defaults. OriginalValue is set alongside each
			// replaced value.
			if (resp.SearchedEntries != null && resp.SearchedEntries.Count > 0)
			{
				// The adapter takes the model's current entries node and the response entries, and
				// its result becomes the new value.
				this.Model.SearchedEntries.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(this.Model.SearchedEntries.Value, resp.SearchedEntries);
				this.Model.SearchedEntries.OriginalValue = this.Model.SearchedEntries.Value;
			}
			if (resp.SelectedEntries != null && resp.SelectedEntries.Count > 0)
			{
				this.Model.SelectedEntries.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(this.Model.SelectedEntries.Value, resp.SelectedEntries);
				this.Model.SelectedEntries.OriginalValue = this.Model.SelectedEntries.Value;
			}
			if (resp.SelectedIds != null && resp.SelectedIds.Count > 0)
			{
				// SelectedIds gets a new node with one Int64ValueNode per id in the response.
				// Example: ids 3 and 9 give a node with two children holding 3 and 9.
				this.Model.SelectedIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
				this.Model.SelectedIds.OriginalValue = this.Model.SelectedIds.Value;
				foreach (long serviceValue in resp.SelectedIds.Items)
				{
					this.Model.SelectedIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(serviceValue));
				}
			}
			if (resp.UniqueIDsToExclude != null)
			{
				this.Model.UniqueIDsToExclude.Value = resp.UniqueIDsToExclude;
				this.Model.UniqueIDsToExclude.OriginalValue = this.Model.UniqueIDsToExclude.Value;
			}
			if (resp.StartIndex != null)
			{
				// The paging values from the service override the ones SetModelDefaultValues would
				// otherwise supply.
				this.Model.StartIndex.Value = resp.StartIndex;
				this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
			}
			if (resp.EndIndex != null)
			{
				this.Model.EndIndex.Value = resp.EndIndex;
				this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
			}
			if (resp.PageNumber != null)
			{
				this.Model.PageNumber.Value = resp.PageNumber;
				this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
			}
			if (resp.SearchText != null)
			{
				this.Model.SearchText.Value = resp.SearchText;
				this.Model.SearchText.OriginalValue = this.Model.SearchText.Value;
			}
            // This hook runs after every field has been considered, even when none was copied.
            OnAfterFillModel();
        }
        
        /// <summary>
        /// Fills the init model request with valid values
        /// </summary>
        /// <param name="req">Request message to be updated</param>
        protected virtual void FillInitModelRequestMessage(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddBusinessUnitsModelRequestMessage req)
        {
            // FillInitModelRequestMessage
            if (this.Model.InitAction == AddBusinessUnitsInitActionEnum.Index)
            {
                // The action name is set on the request only for the Index init action, as its
                // enum name.
                req.ControllerInitActionName = AddBusinessUnitsInitActionEnum.Index.ToString();
            }
        }
        #endregion Model initialization methods
    }
}
