/*
 * Builds a search-and-select screen for users groups and answers the actions its controls call.
 * Each Initialize…Element method creates one view element only while its field is null, takes its
 * ParentElement from the field its caller has just filled, and then builds its own children, so
 * the tree has to be grown from InitializeMainFormElement downward. Every public action runs the
 * same pipeline: optional model work, a credit check, before and after meta actions, the matching
 * …Internal method, and a credit record when the action succeeded. The model is seeded by
 * InitModelInternal through a documents service call and FillModel. Grid selections come back as
 * strings and are parsed into SelectedIds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    /// <summary>
    /// 
    /// </summary>
    public abstract partial class AddUsersGroupsControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.AddUsersGroupsModel>
    {
        #region Constants

        /// <summary>
        /// The area and controller names are reused in every action trigger and postback trigger
        /// built below, so renaming them here changes the routes those triggers target.
        /// </summary>
        private const string AREA_NAME = "Documents";
        private const string CONTROLLER_NAME = "AddUsersGroups";
        private const string VIEW_NAME = "AddUsersGroups";
		
        #endregion
		
		#region Private members

		/// <summary>
		/// Nullable perspective, which only ResultsGoToPage assigns, from the posted value.
		/// CreateModel passes it through as it is, while Index falls back to the Default
		/// perspective when it has no value.
		/// </summary>
		private System.Nullable<Fenlalio.CommonLibrary.MvcBase.Documents.Models.AddUsersGroupsPerspectiveEnum> _currentPerspective;
        /// <summary>
        /// Created on first use by BreadCrumbAvailabledScreenCodes and then kept for the lifetime
        /// of the controller instance.
        /// </summary>
        private List<string> availableScreenCodes;
        
        #endregion
		
		#region Elements declaration

        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElement;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSearchRegion;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsSearchRegionTblSearchTable;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegionTblSearchTableTrRow1;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionTblSearchTableTrRow1TdCell1;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblInputString;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionTblSearchTableTrRow1TdCell2;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtInputSearchText;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionTblSearchTableTrRow1TdCell3;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegionTblSearchTableTrRow2;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionTblSearchTableTrRow2TdCell2;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearch;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid _grdResults;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCancel;
        /// <summary>
        /// 
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnConfirm;
        
        #endregion
		
		#region View actions declaration
		
		#endregion
		
        #region Public controller properties

        /// <summary>
        /// 
        /// </summary>
        public override string ReleaseName
        {
            // Constant release identifier, returned unchanged for every request.
            get { return "CommonLibrary"; }
        }

        /// <summary>
        /// 
        /// </summary>
        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        /// <summary>
        /// 
        /// </summary>
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        /// <summary>
        /// 
        /// </summary>
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// 
        /// </summary>
        public override string ScreenCode
        {
            // Fully qualified screen code. The credit records built in the actions append the
            // controller and action to it. For example, Index produces
            // "CommonLibrary.Documents.AddUsersGroups.AddUsersGroups.Index".
            get { return "CommonLibrary.Documents.AddUsersGroups"; }
        }
        
        #endregion

        #region Public model params

        /// <summary>
        /// Holds the uniqueIDsToExclude argument of Index until ProcessIndexBoundArguments copies
        /// it into the model. It stays null until Index runs.
        /// </summary>
        private string _indexUniqueIDsToExclude = null;
        /// <summary>
        /// Set from the inputText argument at the start of Search and exposed through
        /// SearchInputText. The model is not updated with it in this class.
        /// </summary>
        private string _searchInputText;

		/// <summary>
		/// 
		/// </summary>
		public string SearchInputText
		{
			get { return _searchInputText; }
			set { _searchInputText = value; }
		}

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created lazily and returned by reference. Items a caller adds therefore
            // persist across later calls on the same controller instance, and the first call
            // returns an empty list.
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();
            }
            return this.availableScreenCodes;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected override bool DisableAccessValidation()
        {
            // A constant true on every request, whatever the model or perspective.
            return true;
        }

        #endregion

        #region Protected types

		/// <summary>
		/// 
		/// </summary>
		protected virtual void CleanElements()
		{
			// Clears every element field so that the null checks in the Initialize…Element methods
			// pass again. The next InitializeElements call then rebuilds the whole tree instead of
			// reusing old elements and their child collections.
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
        /// 
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Fills only the paging values that are still empty, so values already supplied, for
            // example by FillModel, are kept. With the defaults the first page starts at index 1
            // with page number 0.
            if (!this.Model.StartIndex.HasValue)
            {
                this.Model.StartIndex.Value = 1;
            }
            if (!this.Model.EndIndex.HasValue)
            {
                // The page end index comes from the DefaultGridPageSize app setting. Int32.Parse
                // throws if that setting is missing or is not an integer, so the setting must be
                // present whenever EndIndex arrives without a value.
                this.Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!this.Model.PageNumber.HasValue)
            {
                this.Model.PageNumber.Value = 0;
            }
		}

        /// <summary>
        /// 
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Each collection node gets a fresh empty NodeBase with initialized children. Later
            // code can then enumerate or add child nodes without null checks, and FillModel skips
            // empty response lists, so these nodes remain in place.
            this.Model.SearchedEntries.Value = new NodeBase<UsersGroupEntryModelValueNode>();
            this.Model.SearchedEntries.Value.InitializeChildNodes();

            this.Model.SelectedEntries.Value = new NodeBase<UsersGroupEntryModelValueNode>();
            this.Model.SelectedEntries.Value.InitializeChildNodes();

            this.Model.SelectedIds.Value = new NodeBase<Int64ValueNode>();
            this.Model.SelectedIds.Value.InitializeChildNodes();
        }

		/// <summary>
		/// 
		/// </summary>
        public virtual void InitializeMainFormElement()
		{
            // Root of the element tree. The form is created first, so child elements can read it
            // as their ParentElement, and then the render table is built beneath it. A second call
            // does nothing once the form exists.
            if (this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementElement();
                this._frmMainForm.ChildElements.Add(this._tblRenderElement);
                // Stores the form object in ViewData under "frmMainForm". The key-press trigger
                // added next is attached to the same object, so it is also present on what
                // ViewData holds.
                ViewData["frmMainForm"] = this._frmMainForm;
                // Registers a form key-press trigger that receives the Search button's resolved id
                // from GetId.
                this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearch")));
            }
		}
        
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeRenderElementElement()
		{
            // Outer container table. Its ParentElement reads _frmMainForm, which is set only when
            // this method is reached through InitializeMainFormElement. A direct earlier call
            // would leave the parent null.
            if (this._tblRenderElement == null)
            {
                this._tblRenderElement = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblRenderElement",
                    CssClass = "FormContainer",
                    ParentElement = this._frmMainForm
                };
                this._tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Element();
                this._tblRenderElement.ChildElements.Add(this._tblRenderElementTrRow1);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeRenderElementRow1Element()
		{
            // Single row of the outer table. Its one cell carries the inner main table.
            if (this._tblRenderElementTrRow1 == null)
            {
                this._tblRenderElementTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1",
                    ParentElement = this._tblRenderElement
                };
                this._tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1Element();
                this._tblRenderElementTrRow1.Cells.Add(this._tblRenderElementTrRow1TdCell1);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1Element()
		{
            // Creates the cell that wraps the main table and links it to the row built just
            // before.
            if (this._tblRenderElementTrRow1TdCell1 == null)
            {
                this._tblRenderElementTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1",
                    ParentElement = this._tblRenderElementTrRow1
                };
                this._tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell1MainTableElement();
                this._tblRenderElementTrRow1TdCell1.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTable);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableElement()
		{
            // The main table has three rows, added in a fixed order: search region on top, results
            // grid in the middle, buttons at the bottom. The add order decides the order in which
            // the rows appear in the child collection.
            if (this._tblRenderElementTrRow1TdCell1TblMainTable == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable",
                    CssClass = "Form",
                    ParentElement = this._tblRenderElementTrRow1TdCell1
                };
                this._tblRenderElementTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell1MainTableTopRowElement();
                this._tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow);
                this.InitializeRenderElementRow1Cell1MainTableMiddleRowElement();
                this._tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow);
                this.InitializeRenderElementRow1Cell1MainTableBottomRowElement();
                this._tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableTopRowElement()
		{
            // The top row holds the search fieldset in its only cell.
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTable
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1MainTableTopRowCell1Element();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1Element()
		{
            // Creates the cell that holds the search fieldset, so the fieldset's ParentElement
            // points at this cell.
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchRegionElement();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(this._fdsSearchRegion);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeSearchRegionElement()
		{
            // One StringValueWrapper instance serves as the help text, title and legend at once.
            // The constructor argument and SentenceCode give keys for the fieldset's texts.
            if (this._fdsSearchRegion == null)
            {
                var @searchRegionTextVal = new StringValueWrapper("Add Users Groups");
                this._fdsSearchRegion = new MVCViewFieldSet("CommonLibrary.Documents.AddUsersGroups.fdsSearchRegion")
                {
                    Controller = this,
                    Id = "fdsSearchRegion",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1,
                    HelpText = searchRegionTextVal,
                    Title = searchRegionTextVal,
                    Legend = searchRegionTextVal,
                    SentenceCode = "CommonLibrary.Documents.AddUsersGroups.fdsSearchRegion.ScreenElementHelpText"
                };
                this._fdsSearchRegion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchRegionSearchTableElement();
                this._fdsSearchRegion.ChildElements.Add(this._fdsSearchRegionTblSearchTable);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeSearchRegionSearchTableElement()
		{
            // The search table has two rows. The first holds the label, the text box and a
            // validation cell. The second holds the Search button.
            if (this._fdsSearchRegionTblSearchTable == null)
            {
                this._fdsSearchRegionTblSearchTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsSearchRegion_tblSearchTable",
                    CssClass = "Form",
                    ParentElement = this._fdsSearchRegion
                };
                this._fdsSearchRegionTblSearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchRegionSearchTableRow1Element();
                this._fdsSearchRegionTblSearchTable.ChildElements.Add(this._fdsSearchRegionTblSearchTableTrRow1);
                this.InitializeSearchRegionSearchTableRow2Element();
                this._fdsSearchRegionTblSearchTable.ChildElements.Add(this._fdsSearchRegionTblSearchTableTrRow2);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeSearchRegionSearchTableRow1Element()
		{
            // The cells are built left to right: label, field, validation. The label cell is built
            // before the field cell because the text box links to the label object through
            // AssociatedLabel.
            if (this._fdsSearchRegionTblSearchTableTrRow1 == null)
            {
                this._fdsSearchRegionTblSearchTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsSearchRegion_tblSearchTable_trRow1",
                    ParentElement = this._fdsSearchRegionTblSearchTable
                };
                this._fdsSearchRegionTblSearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeSearchRegionSearchTableRow1Cell1Element();
                this._fdsSearchRegionTblSearchTableTrRow1.Cells.Add(this._fdsSearchRegionTblSearchTableTrRow1TdCell1);
                this.InitializeSearchRegionSearchTableRow1Cell2Element();
                this._fdsSearchRegionTblSearchTableTrRow1.Cells.Add(this._fdsSearchRegionTblSearchTableTrRow1TdCell2);
                this.InitializeSearchRegionSearchTableRow1Cell3Element();
                this._fdsSearchRegionTblSearchTableTrRow1.Cells.Add(this._fdsSearchRegionTblSearchTableTrRow1TdCell3);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeSearchRegionSearchTableRow1Cell1Element()
		{
            // Creates the cell with the "Label" CSS class that holds the Name label.
            if (this._fdsSearchRegionTblSearchTableTrRow1TdCell1 == null)
            {
                this._fdsSearchRegionTblSearchTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSearchRegion_tblSearchTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsSearchRegionTblSearchTableTrRow1
                };
                this._fdsSearchRegionTblSearchTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeInputStringElement();
                this._fdsSearchRegionTblSearchTableTrRow1TdCell1.ChildElements.Add(this._lblInputString);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeInputStringElement()
		{
            // The label's AssociatedElementId names the text box id "txtInputSearchText", tying
            // the two together by id. The text box builder ties them again by object reference.
            if (this._lblInputString == null)
            {
                var @inputStringTextVal = new StringValueWrapper("Name");
                this._lblInputString = new MVCViewLabel("CommonLibrary.Documents.AddUsersGroups.lblInputString")
                {
                    Controller = this,
                    Id = "lblInputString",
                    ParentElement = this._fdsSearchRegionTblSearchTableTrRow1TdCell1,
                    HelpText = inputStringTextVal,
                    Title = inputStringTextVal,
                    Text = inputStringTextVal,
                    AssociatedElementId = "txtInputSearchText"
                };
                // This block runs only when the Text wrapper is a StringFormatValueWrapper. It
                // turns each format value into a key/value pair with an empty key, using an empty
                // string when a value has no HasValue. The list is serialized into the
                // data-sentencevalues HTML attribute. The same block is repeated for the button,
                // the link, the spans and the other label-bearing elements below.
                if (this._lblInputString.Text is StringFormatValueWrapper)
                {
                    var textFormatValueWrapper = new List<object>();
                    var stringFormatValueWrapper = this._lblInputString.Text as StringFormatValueWrapper;
                    foreach (var formatValue in stringFormatValueWrapper.Values)
                    {
                        textFormatValueWrapper.Add(new
                        {
                            key = string.Empty,
                            value = formatValue.HasValue ? formatValue.Value : string.Empty
                        });

                    }
                    this._lblInputString.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textFormatValueWrapper);
                }
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeSearchRegionSearchTableRow1Cell2Element()
		{
            // Creates the cell with the "Field" CSS class that holds the search text box.
            if (this._fdsSearchRegionTblSearchTableTrRow1TdCell2 == null)
            {
                this._fdsSearchRegionTblSearchTableTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSearchRegion_tblSearchTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsSearchRegionTblSearchTableTrRow1
                };
                this._fdsSearchRegionTblSearchTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeInputSearchTextElement();
                this._fdsSearchRegionTblSearchTableTrRow1TdCell2.ChildElements.Add(this._txtInputSearchText);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeInputSearchTextElement()
		{
            // Id and Name are both "txtInputSearchText". The Search trigger reads this element's
            // value as its inputText argument.
            if (this._txtInputSearchText == null)
            {
                var @inputSearchTextTextVal = new StringValueWrapper("");
                this._txtInputSearchText = new MVCViewTextBox("CommonLibrary.Documents.AddUsersGroups.txtInputSearchText")
                {
                    Controller = this,
                    Id = "txtInputSearchText",
                    Name = "txtInputSearchText",
                    ParentElement = this._fdsSearchRegionTblSearchTableTrRow1TdCell2,
                    HelpText = inputSearchTextTextVal,
                    Title = inputSearchTextTextVal
                };
                // Relies on InitializeInputStringElement having run already, which
                // InitializeSearchRegionSearchTableRow1Element ensures by building cell 1 before
                // cell 2. If the order were reversed, AssociatedLabel would be null.
                this._txtInputSearchText.AssociatedLabel = this._lblInputString;
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeSearchRegionSearchTableRow1Cell3Element()
		{
            // The validation cell gets no child element collection here. Only its "Validation" CSS
            // class is set.
            if (this._fdsSearchRegionTblSearchTableTrRow1TdCell3 == null)
            {
                this._fdsSearchRegionTblSearchTableTrRow1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSearchRegion_tblSearchTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsSearchRegionTblSearchTableTrRow1
                };
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeSearchRegionSearchTableRow2Element()
		{
            // The second search row has a single cell that holds the Search button.
            if (this._fdsSearchRegionTblSearchTableTrRow2 == null)
            {
                this._fdsSearchRegionTblSearchTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsSearchRegion_tblSearchTable_trRow2",
                    ParentElement = this._fdsSearchRegionTblSearchTable
                };
                this._fdsSearchRegionTblSearchTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeSearchRegionSearchTableRow2Cell2Element();
                this._fdsSearchRegionTblSearchTableTrRow2.Cells.Add(this._fdsSearchRegionTblSearchTableTrRow2TdCell2);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeSearchRegionSearchTableRow2Cell2Element()
		{
            if (this._fdsSearchRegionTblSearchTableTrRow2TdCell2 == null)
            {
                // The cell spans the three columns of row 1, so the button line lines up under the
                // label, field and validation cells.
                this._fdsSearchRegionTblSearchTableTrRow2TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSearchRegion_tblSearchTable_trRow2_tdCell2",
                    ParentElement = this._fdsSearchRegionTblSearchTableTrRow2,
                    ColumnSpan = new IntValueWrapper(3)
                };
                this._fdsSearchRegionTblSearchTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchRegionSearchTableRow2Cell2ButtonsElement();
                this._fdsSearchRegionTblSearchTableTrRow2TdCell2.ChildElements.Add(this._fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons);
                this._fdsSearchRegionTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeSearchRegionSearchTableRow2Cell2ButtonsElement()
		{
            // Creates the button-line div that holds the Search button.
            if (this._fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons == null)
            {
                this._fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "fdsSearchRegion_tblSearchTable_trRow2_tdCell2_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = this._fdsSearchRegionTblSearchTableTrRow2TdCell2
                };
                this._fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchElement();
                this._fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(this._btnSearch);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeSearchElement()
		{
		    // Builds the Search button. A click sends an AJAX GET to this controller's Search
		    // action while blocking the form.
		    if (this._btnSearch == null)
            {
		        var @searchTextVal = new StringValueWrapper("Search");
                this._btnSearch = new MVCViewButton("CommonLibrary.Documents.AddUsersGroups.btnSearch")
                {
                    Controller = this,
                    Id = "btnSearch",
                    ParentElement = this._fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons,
                    HelpText = searchTextVal,
                    Title = searchTextVal,
                    Text = searchTextVal
                };
                if (this._btnSearch.Text is StringFormatValueWrapper)
                {
                    var textFormatValueWrapper = new List<object>();
                    var stringFormatValueWrapper = this._btnSearch.Text as StringFormatValueWrapper;
                    foreach (var formatValue in stringFormatValueWrapper.Values)
                    {
                        textFormatValueWrapper.Add(new
                        {
                            key = string.Empty,
                            value = formatValue.HasValue ? formatValue.Value : string.Empty
                        });

                    }
                    this._btnSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textFormatValueWrapper);
                }
                // The argument's Element is a lambda, so the text box is looked up only when the
                // trigger is used, not when the button is built. AddEncodeUri URI-encodes the text
                // before it goes into the GET request, so spaces or '&' in the search text don't
                // break the query string.
                this._btnSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "Search",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[] 
					{
						new MVCViewArgument
						{
							Name = "inputText",
							Value = new MVCViewFormElementArgumentValue
							{
                                Element = () => this._txtInputSearchText,
								AddEncodeUri = true
							}
						},
					})
                });

                // Passes the qualified action key "AddUsersGroups.Search" and the button to the
                // base class's GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new string[] { CONTROLLER_NAME + ".Search" }, this._btnSearch);

            }
        }
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowElement()
		{
            // The middle row holds the results table, which in turn holds the grid.
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTable
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1MainTableMiddleRowCell1Element();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow.Cells.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowCell1Element()
		{
            // Creates the cell that holds the results table.
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1 == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow_tdCell1",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsElement();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsElement()
		{
            // Creates the full-width table that holds the grid row.
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow_tdCell1_tblTableResults",
                    CssClass = "FullWidth",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsGridRowElement();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsGridRowElement()
		{
            // Creates the single row whose only cell holds the grid.
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow_tdCell1_tblTableResults_trGridRow",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsGridRowCell1Element();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow.Cells.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsGridRowCell1Element()
		{
            // Creates the cell that holds the grid element.
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1 == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow_tdCell1_tblTableResults_trGridRow_tdCell1",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeResultsElement();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements.Add(this._grdResults);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeResultsElement()
		{
		    // Builds the multi-select results grid bound to Model.SearchedEntries. ValueNode is a
		    // lambda, so the grid reads whatever node the model holds when it is evaluated, not
		    // when it is built.
		    if (this._grdResults == null)
            {
		        var @resultsTextVal = new StringValueWrapper("");
                this._grdResults = new MVCViewGrid("CommonLibrary.Documents.AddUsersGroups.grdResults")
                {
                    Controller = this,
                    Id = "grdResults",
                    ValueNode = () => this.Model.SearchedEntries,
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1,
                    HelpText = resultsTextVal,
                    Title = resultsTextVal,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true
                };
		        // A numbered paginator is attached only if SearchedEntries already has a value
		        // when the grid is built. It takes the current child count and the more-rows flag,
		        // and its postback goes to ResultsGoToPage. If the value is null, the grid has no
		        // paginator.
		        if (this.Model.SearchedEntries.Value != null)
                {
                    var resultsWrapper = new MVCViewNumberedPaginatorGrid(this.Model.SearchedEntries.Value.ChildNodesCount, this.Model.SearchedEntries.Value.HasMoreChildNodes, this._grdResults);
                    resultsWrapper.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    resultsWrapper.PostBackTrigger.AreaName = AREA_NAME;
                    resultsWrapper.PostBackTrigger.ActionName = "ResultsGoToPage";
                    resultsWrapper.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                    this._grdResults.Paginators.Add(resultsWrapper);
                    this._grdResults.ActivePaginator = resultsWrapper;
                }
                // Column headers:
                var headerColumnresults7 = new MVCViewGridHeaderColumn("checkHeaderColumn");
                headerColumnresults7.Id = "grdResults_thCheck";
                headerColumnresults7.Text = new StringValueWrapper(String.Empty);
                headerColumnresults7.DisplayOrderBy = false;
                headerColumnresults7.Width = new System.Web.UI.WebControls.Unit("5%");
                this._grdResults.HeaderColumns.Add(headerColumnresults7);
                var headerColumn152 = new MVCViewGridHeaderColumn("CommonLibrary.Documents.AddUsersGroups.tdCol1@");
                headerColumn152.Id = "grdResults_thCol1";
                headerColumn152.Text = new StringValueWrapper("Name");
                headerColumn152.DisplayOrderBy = false;
                this._grdResults.HeaderColumns.Add(headerColumn152);
                var headerColumn153 = new MVCViewGridHeaderColumn("CommonLibrary.Documents.AddUsersGroups.tdCol2@");
                headerColumn153.Id = "grdResults_thCol2";
                headerColumn153.Text = new StringValueWrapper("Description");
                headerColumn153.DisplayOrderBy = false;
                this._grdResults.HeaderColumns.Add(headerColumn153);
                // Builds one grid row per SearchedEntries item. rowIdxResults is used to make ids
                // unique per row, while the shared Name values ("grdResults_chkCheck",
                // "grdResults_hdfRowValue") group the controls across rows. For row 3, for
                // example, the checkbox id is "grdResults_chkCheck_3".
                var itemCreatorResults = new MVCViewGridRowCreator<UsersGroupEntryModelValueNode>((rowIdxResults, item) =>
                {
                    var row = new MVCViewGridRow(_grdResults, rowIdxResults) { Controller = this };
                    row.IsVisible = _grdResults.IsVisible;
                    var cell1 = new MVCViewGridColumn(row);
                    cell1.Id = "grdResults_tdCheck";
                    cell1.HeaderId = "grdResults_thCheck";
                    cell1.CssClass = "GridSelectionCell";
                    row.Columns.Add(cell1);
                    var checkResults9 = new MVCViewCheckBox();
                    checkResults9.Id = string.Format("grdResults_chkCheck_{0}", rowIdxResults);
                    checkResults9.IsVisible = BooleanValueWrapper.TRUE;
                    checkResults9.Name = "grdResults_chkCheck";
                    // A row starts checked when SelectedIds has a value and any of its child nodes
                    // equals this item's Identifier value. For example, with SelectedIds {5, 9}
                    // the row whose identifier is 9 is checked and the row with 7 is not. This
                    // keeps the checkmarks across paging, because ResultsGoToPage refreshes
                    // SelectedIds from the posted selection first.
                    checkResults9.IsChecked = this.Model.SelectedIds.HasValue && this.Model.SelectedIds.Value.Any(obj => obj.Value.Equals(item.Value.Identifier.Value));
                    checkResults9.Controller = this;
                    cell1.Elements.Add(checkResults9);
                    var hdfResults = new MVCViewHidden();
                    hdfResults.Id = string.Format("grdResults_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResults);
                    hdfResults.Name = "grdResults_hdfRowValue";
                    // The hidden field carries the row's identifier wrapper, so the selection can
                    // be tied back to entries.
                    hdfResults.Value = item.Value.Identifier;
                    hdfResults.Controller = this;
                    cell1.Elements.Add(hdfResults);
                    var cell3 = new MVCViewGridColumn(row);
                    cell3.Id = "grdResultstd_thCol1";
                    cell3.HeaderId = "grdResults_thCol1";
                    row.Columns.Add(cell3);
                    // The Name and Description texts are built by the virtual span methods, so a
                    // subclass can change how a cell renders without rewriting the row creator.
                    var span151 = InitializeSpan1Element(cell3, item, rowIdxResults);
                    cell3.Elements.Add(span151);
                    var cell4 = new MVCViewGridColumn(row);
                    cell4.Id = "grdResultstd_thCol2";
                    cell4.HeaderId = "grdResults_thCol2";
                    row.Columns.Add(cell4);
                    var span152 = InitializeSpan2Element(cell4, item, rowIdxResults);
                    cell4.Elements.Add(span152);
                    return row;
                });
                // The row creator pairs the SearchedEntries node with the per-item lambda above.
                // Rows are produced from that node's children.
                this._grdResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<UsersGroupEntryModelValueNode, UsersGroupEntryModel>(this.Model.SearchedEntries, itemCreatorResults);
                // Update true model state after view has been updated
                if (!Object.ReferenceEquals(this.Model.SearchedEntries, null) && this.Model.SearchedEntries.IsEnabled)
                {
                    // When SearchedEntries exists and is enabled, it gets a node identifier named
                    // "grdResults". The model node is then linked to the grid name used by the
                    // view.
                    var nodeIdSearchedEntries152 = new MVCViewElementNodeIdentifier(this.Model.SearchedEntries);
                    nodeIdSearchedEntries152.Name = "grdResults";
                    this.Model.SearchedEntries.NodeId = nodeIdSearchedEntries152;
                }
            }
        }

        /// <summary>
		/// 
		/// </summary>
        /// <param name="col1Column"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxResults"></param>
        /// <returns></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement col1Column, Fenlalio.CommonLibrary.MvcBase.Documents.Models.UsersGroupEntryModelValueNode item, int rowIdxResults)
		{
            // The span id carries the row index, for example "spnSpan1_2" for row 2, so spans stay
            // unique across rows.
            var sentenceSpan152 = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnSpan1_{0}", rowIdxResults),
                ParentElement = col1Column
            };
            // Shows the entry's Name wrapper itself when both the item and its Name have values.
            // Otherwise Text is null, and the format-value block below is skipped.
            sentenceSpan152.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;
            // Generate additional Stringcontructor values
            if (sentenceSpan152.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var textFormatValueWrapper = new List<object>();
                var stringFormatValueWrapper = sentenceSpan152.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var formatValue in stringFormatValueWrapper.Values)
                {
                    textFormatValueWrapper.Add(new
                    {
                        key = String.Empty,
                        value = formatValue.HasValue ? formatValue.Value : String.Empty
                    });

                }
                sentenceSpan152.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textFormatValueWrapper);
            }
            return sentenceSpan152;
        }

        /// <summary>
		/// 
		/// </summary>
        /// <param name="col2Column"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxResults"></param>
        /// <returns></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement col2Column, Fenlalio.CommonLibrary.MvcBase.Documents.Models.UsersGroupEntryModelValueNode item, int rowIdxResults)
		{
            // The Description counterpart of InitializeSpan1Element. Its ids look like
            // "spnSpan2_{row}".
            var sentenceSpan153 = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnSpan2_{0}", rowIdxResults),
                ParentElement = col2Column
            };
            // Uses the Description wrapper only when both the item and the Description have
            // values, and null otherwise.
            sentenceSpan153.Text = (item.HasValue && item.Value.Description.HasValue) ? item.Value.Description : null;
            // Generate additional Stringcontructor values
            if (sentenceSpan153.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var textFormatValueWrapper = new List<object>();
                var stringFormatValueWrapper = sentenceSpan153.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var formatValue in stringFormatValueWrapper.Values)
                {
                    textFormatValueWrapper.Add(new
                    {
                        key = String.Empty,
                        value = formatValue.HasValue ? formatValue.Value : String.Empty
                    });

                }
                sentenceSpan153.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textFormatValueWrapper);
            }
            return sentenceSpan153;
        }
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowElement()
		{
            // The bottom row holds the button line with Cancel and Confirm.
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTable
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element()
		{
            // Creates the cell that holds the Cancel and Confirm button line.
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1ButtonsElement();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1ButtonsElement()
		{
            // Cancel is added before Confirm, so the link precedes the button in the child
            // collection.
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCancelElement();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons.ChildElements.Add(this._lnkCancel);
                this.InitializeConfirmElement();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons.ChildElements.Add(this._btnConfirm);
            }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeCancelElement()
		{
            if (this._lnkCancel == null)
            {
                // OpenInNewWindow is a delegate that always yields false. A click sends an AJAX
                // GET to Cancel with no arguments.
                var @cancelTextVal = new StringValueWrapper("Cancel");
                this._lnkCancel = new MVCViewLink("CommonLibrary.Documents.AddUsersGroups.lnkCancel")
                {
                    Controller = this,
                    Id = "lnkCancel",
                    CssClass = "btn-link Underline PaddingRight10",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons,
                    HelpText = cancelTextVal,
                    Title = cancelTextVal,
                    Text = cancelTextVal,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                if (this._lnkCancel.Text is StringFormatValueWrapper)
                {
                    var textFormatValueWrapper = new List<object>();
                    var stringFormatValueWrapper = this._lnkCancel.Text as StringFormatValueWrapper;
                    foreach (var formatValue in stringFormatValueWrapper.Values)
                    {
                        textFormatValueWrapper.Add(new
                        {
                            key = string.Empty,
                            value = formatValue.HasValue ? formatValue.Value : string.Empty
                        });

                    }
                    this._lnkCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textFormatValueWrapper);
                }
                this._lnkCancel.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "Cancel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });

                // Passes the action key "AddUsersGroups.Cancel" and the link to the base class's
                // service action configuration.
                this.GetServiceActionConfiguration(new string[] { CONTROLLER_NAME + ".Cancel" }, this._lnkCancel);

            }
        }
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void InitializeConfirmElement()
		{
            if (this._btnConfirm == null)
            {
                // A click posts the grid's current multi-selection as grdResultsSelection to
                // Confirm. The grid id is resolved through GetId("grdResults"), so it matches the
                // id the grid gets when rendered.
                var @confirmTextVal = new StringValueWrapper("Confirm");
                this._btnConfirm = new MVCViewButton("CommonLibrary.Documents.AddUsersGroups.btnConfirm")
                {
                    Controller = this,
                    Id = "btnConfirm",
                    CssClass = "btn btn-secondary btn-sm btn-main",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons,
                    HelpText = confirmTextVal,
                    Title = confirmTextVal,
                    Text = confirmTextVal
                };
                if (this._btnConfirm.Text is StringFormatValueWrapper)
                {
                    var textFormatValueWrapper = new List<object>();
                    var stringFormatValueWrapper = this._btnConfirm.Text as StringFormatValueWrapper;
                    foreach (var formatValue in stringFormatValueWrapper.Values)
                    {
                        textFormatValueWrapper.Add(new
                        {
                            key = string.Empty,
                            value = formatValue.HasValue ? formatValue.Value : string.Empty
                        });

                    }
                    this._btnConfirm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textFormatValueWrapper);
                }
                this._btnConfirm.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "Confirm",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[] 
					{
						new MVCViewArgument
						{
							Name = "grdResultsSelection",
							Value = new MVCViewSelectionArgumentValue
							{
								GridId = GetId("grdResults"),
								MultiSelection = true
							}
						},
					})
                });

                // Passes the action key "AddUsersGroups.Confirm" and the button to the base
                // class's service action configuration.
                this.GetServiceActionConfiguration(new string[] { CONTROLLER_NAME + ".Confirm" }, this._btnConfirm);

            }
        }
		
		#endregion
		
		#region Elements initialization
		
        /// <summary>
        /// 
        /// </summary>
        public override void InitializeElements()
        {
            // The base initialization runs first. The whole element tree then hangs off the main
            // form, and OnAfterInitializeElements runs last, when every element field is filled.
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        #endregion
		
		#region Restraints
		
        /// <summary>
        /// 
        /// </summary>
        /// <param name="key"></param>
        /// <param name="element"></param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The switch has no cases, so every perspective leads to a null placeholder value.
            IValueWrapper<string> retVal = null;
            switch (this.Model.CurrentPerspective)
            {
            }
            return retVal;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // The switch has no cases, so this always returns null for every key and perspective.
            IValueWrapper<string> retVal = null;
            switch (this.Model.CurrentPerspective)
            {

            }
            return retVal;
		}

        /// <summary>
        /// 
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // The switch has no cases, so this always returns null for every key and perspective.
            IValueWrapper<string> retVal = null;
            switch (this.Model.CurrentPerspective)
            {
            }
            return retVal;
        }
        
        #endregion

        #region Request Initializations

        /// <summary>
        /// 
        /// </summary>
        /// <param name="frmData"></param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            // Nothing to do
        }

        /// <summary>
        /// Empty private method, not called anywhere in this class.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
		{
          // nothing to do
        }

        /// <summary>
        /// Empty private method, not called anywhere in this class.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
            // nothing to do
        }

        #endregion

        #region Model creation, Hyperlink

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected override AddUsersGroupsModel CreateModel()
        {
            // Always creates the model with the Index init action. The perspective is passed on as
            // the nullable field holds it, without the Default fallback that Index applies.
            return new AddUsersGroupsModel(AddUsersGroupsInitActionEnum.Index, _currentPerspective);
        }

		#endregion

        #region Controller actions

       
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string uniqueIDsToExclude)
        {
            // Saved in a field because ProcessIndexBoundArguments takes no parameters and reads
            // the value from there.
            _indexUniqueIDsToExclude = uniqueIDsToExclude;

            // When model storage is enabled, a new model is built in a fixed order. Instantiation
            // hooks come first, then empty collection nodes, then the bound arguments, and only
            // then the paging defaults. Defaults applied earlier would have nothing to attach to.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new AddUsersGroupsModel(AddUsersGroupsInitActionEnum.Index, _currentPerspective.HasValue ? (AddUsersGroupsPerspectiveEnum)_currentPerspective.Value : AddUsersGroupsPerspectiveEnum.Default);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
            }
            // The default is EmptyResult. AJAX requests that fail the credit or pre-action checks
            // therefore get an empty response rather than a full view.
            var actionResult = (ActionResult)new EmptyResult();
            // Pipeline shared by every action: credit check, then ExecuteBeforeActionMetaAction,
            // then the …Internal method, then ExecuteAfterActionMetaAction. A credit is recorded
            // only if IsActionSuccesful reports success.
            if (this.HasCreditsToPerformAction("AddUsersGroups.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
					actionResult = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
					if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddUsersGroups.Index", "AddUsersGroups", "CommonLibrary");
					}
				}
                else
                {
                    // On a failed pre-action check, a message is queued. For a non-AJAX request
                    // the elements are rebuilt and the full view is returned, so the message can
                    // be shown.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // On insufficient credits the handling is the same: a message is queued, and the
                // full view is returned only for non-AJAX requests.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult IndexInternal()
        {
            // InitModel may trigger a redirect. In that case no view is rendered, and the redirect
            // set elsewhere stands.
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // When AvoidInitializingElements is set, the view is returned without building the
            // element tree or the view actions.
            if(!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// 
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // Copies the saved Index argument into the model. A null argument stores null.
            this.Model.UniqueIDsToExclude.Value = this._indexUniqueIDsToExclude;
        }

		/// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected virtual string GetIndexHyperLink()
        {
            // Builds a relative link for the Index state. For the Default perspective it starts
            // "Documents/AddUsersGroups/Index?Perspective=Default".
            var strBuilder = new System.Text.StringBuilder();
            strBuilder.Append("Documents/AddUsersGroups/Index");
            strBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            bool first = false;
            if (this.Model.UniqueIDsToExclude.HasValue)
            {
                // first is false here, so '&' is always the separator. That fits, because the
                // Perspective pair has already opened the query with '?'. The excluded-IDs value
                // is appended as its wrapper formats it.
                strBuilder.Append(first? '?' : '&');
                strBuilder.AppendFormat("UniqueIDsToExclude={0}", this.Model.UniqueIDsToExclude);
                first = false;
            }
		    return strBuilder.ToString();
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		protected override string GetHyperLink()
        {
            string retVal = null;
            // A link is produced only for a model created by the Index init action. Without a
            // model, or with any other init action, the result is null.
            if (this.Model != null && this.Model.InitAction == AddUsersGroupsInitActionEnum.Index)
            {
                retVal = this.GetIndexHyperLink();
            }
			return retVal;
		}

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected override string GetPageId()
        {
            string pageId = null;
            if (this.Model != null)
            {
                // With a model, only the Default perspective maps to a page id, and any other
                // perspective yields null. Without a model, the same id is returned as a fallback.
                if (this.Model.CurrentPerspective == AddUsersGroupsPerspectiveEnum.Default)
                {
                    pageId = "77001296";
                }
            }
            else
            {
                pageId = "77001296";
            }
            return pageId;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (this.Model != null)
            {
                // Unlike GetPageId, a missing model gives null here. Only the Default perspective
                // has a package id.
                if (this.Model.CurrentPerspective == AddUsersGroupsPerspectiveEnum.Default)
                {
                    packageId = "documents.77001296";
                }
            }
            return packageId;
        }

		/// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Confirm(string grdResultsSelection)
        {
            // With model storage enabled, the posted grid selection replaces SelectedIds before
            // the pipeline runs. Without it, the selection is ignored by this action.
            if (this.ModelStorageEnabled)
            {
				this.ProcessConfirmSelectionArguments(grdResultsSelection);
				this.UpdateCurrentContextUrl();
            }
            // Same credit and meta-action pipeline as Index, keyed with "Confirm".
            var actionResult = (ActionResult)new EmptyResult();
            if (this.HasCreditsToPerformAction("AddUsersGroups.Confirm"))
            {
                if (ExecuteBeforeActionMetaAction("Confirm"))
                {
					actionResult = ConfirmInternal();
                    ExecuteAfterActionMetaAction("Confirm");
					if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddUsersGroups.Confirm", "AddUsersGroups", "CommonLibrary");
					}
				}
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Confirm");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult ConfirmInternal()
        {
			// Rebuilds the elements so the grid's checkboxes reflect the SelectedIds just parsed,
			// then returns the full view.
			InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="grdResultsSelection"></param>
        protected virtual void ProcessConfirmSelectionArguments(string grdResultsSelection)
        {
            // ParseGridSelection turns the posted selection string into a list, and
            // SetValueFromSelectionList loads it into the SelectedIds node.
            this.Model.SelectedIds.SetValueFromSelectionList(ParseGridSelection(grdResultsSelection));
        }

		/// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search(string inputText)
        {
            // Saved before any other work, so SearchInputText is available to the …Internal method
            // and to any subclass hook in the pipeline.
            _searchInputText = inputText;
            if (this.ModelStorageEnabled)
            {
				this.ProcessSearchBoundArguments();
				this.UpdateCurrentContextUrl();
            }
            // Same credit and meta-action pipeline as Index, keyed with "Search".
            var actionResult = (ActionResult)new EmptyResult();
            if (this.HasCreditsToPerformAction("AddUsersGroups.Search"))
            {
                if (ExecuteBeforeActionMetaAction("Search"))
                {
					actionResult = SearchInternal();
                    ExecuteAfterActionMetaAction("Search");
					if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddUsersGroups.Search", "AddUsersGroups", "CommonLibrary");
					}
				}
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Search");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult SearchInternal()
        {
			// Returns the view again with freshly built elements.
			InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// 
        /// </summary>
        protected virtual void ProcessSearchBoundArguments()
        {
		}

		/// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            // Cancel does no model work first. It goes straight into the same pipeline, keyed with
            // "Cancel".
            var actionResult = (ActionResult)new EmptyResult();
            if (this.HasCreditsToPerformAction("AddUsersGroups.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
					actionResult = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
					if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddUsersGroups.Cancel", "AddUsersGroups", "CommonLibrary");
					}
				}
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult CancelInternal()
        {
            // The result comes from the base class's CloseModal, not from this view.
            return CloseModal();
        }

		/// <summary>
		/// 
		/// </summary>
		/// <param name="startIdx"></param>
		/// <param name="endIdx"></param>
		/// <param name="pageNumber"></param>
		/// <param name="currentPerspective"></param>
        /// <param name="currentInitAction"></param>
        /// <param name="grdResultsSelection"></param>
		/// <returns></returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResultsGoToPage(int startIdx, int endIdx, int pageNumber, AddUsersGroupsPerspectiveEnum? currentPerspective, AddUsersGroupsInitActionEnum? currentInitAction, string grdResultsSelection)
		{
			// A model is built here only when storage is disabled and no model exists yet. The
			// perspective comes from the postback. Setting AvoidCallingInitTransaction makes
			// InitModelInternal skip the documents service call if it runs during this
			// initialization.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				_currentPerspective = currentPerspective;
				this.AvoidCallingInitTransaction = true;
				this.InitializeModel(false);
			}
            // The posted selection updates SelectedIds before paging. Rows checked on the old page
            // are then carried into the new page's checkbox state through the row creator's check.
            this.Model.SelectedIds.SetValueFromSelectionList(ParseGridSelection(grdResultsSelection));
			return this.ResultsGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		/// <summary>
		/// Implemented by the concrete controller: shows the requested page of the Results grid.
		/// </summary>
		protected abstract ActionResult ResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber);

		/// <summary>
		/// 
		/// </summary>
        /// <param name="columnId"></param>
        /// <param name="sort"></param>
        /// <param name="grdResultsSelection"></param>
		/// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultsOrderBy(string columnId, string sort, string grdResultsSelection)
        {
            // Sorting is delegated as a whole to the virtual internal method.
            return this.ResultsOrderByInternal(columnId, sort, grdResultsSelection);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="columnId"></param>
        /// <param name="sort"></param>
        /// <param name="grdResultsSelection"></param>
		/// <returns></returns>
		protected virtual ActionResult ResultsOrderByInternal(string columnId, string sort, string grdResultsSelection)
        {
            // This class gives no sorting: the default returns an empty result. The header columns
            // also disable ordering.
            return new EmptyResult();
		} 

		#endregion
		
        #region Service calls methods

        /// <summary>
        /// 
        /// </summary>
        protected override void InitModelInternal()
        {
            // Skipped when AvoidCallingInitTransaction is set, as ResultsGoToPage does. The model
            // then keeps the nodes and defaults set up locally.
            if (!this.AvoidCallingInitTransaction)
            {
                //******************** Call initializer service *******************************
                InitAddUsersGroupsModelResponseMessage resp = null;
                // The service client is disposed as soon as the response arrives. FillModel works
                // only on the response object, after the channel is closed.
                using (DocumentsServiceClient chan = new DocumentsServiceClient())
                {
                    var req = new InitAddUsersGroupsModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = chan.InitAddUsersGroupsModel(req);
                }
                FillModel(resp);
                // The page name comes from the screen label sentence, looked up by ScreenCode and
                // "AddUsersGroups".
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AddUsersGroups"));
                //****************** End Call initializer service *****************************
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="resp"></param>
        protected virtual void FillModel(InitAddUsersGroupsModelResponseMessage resp)
        {
			// Each response field is copied only when it is non-null, and lists also need at least
			// one item. Otherwise the empty nodes from InitializeModelAttributes or the local
			// defaults remain. OriginalValue is set to the same object as Value, not to a separate
			// copy.
			if (resp.SearchedEntries != null && resp.SearchedEntries.Count > 0)
            {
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
                // A new node replaces SelectedIds, and OriginalValue points to that same node
                // before the loop fills it. The identifiers added next are therefore visible
                // through both properties.
                this.Model.SelectedIds.Value = new NodeBase<Int64ValueNode>();
                this.Model.SelectedIds.OriginalValue = this.Model.SelectedIds.Value;

                foreach (long currentVALUE in resp.SelectedIds.Items)
                {
                    this.Model.SelectedIds.Value.AddChildNode(new Int64ValueNode(currentVALUE));
                }
            }
            if (resp.UniqueIDsToExclude != null)
            {
                this.Model.UniqueIDsToExclude.Value = resp.UniqueIDsToExclude;
                this.Model.UniqueIDsToExclude.OriginalValue = this.Model.UniqueIDsToExclude.Value;
            }
            if (resp.StartIndex != null)
            {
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
            // A search text from the service goes into Model.SearchText. The Search action's
            // argument is kept separately in SearchInputText.
            if (resp.SearchText != null)
            {
                this.Model.SearchText.Value = resp.SearchText;
                this.Model.SearchText.OriginalValue = this.Model.SearchText.Value;
            }
            // Runs after every field has been considered, even when the response carried nothing
            // to copy.
            this.OnAfterFillModel();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="req"></param>
        protected virtual void FillInitModelRequestMessage(InitAddUsersGroupsModelRequestMessage req)
        {
            // The init action name is filled in only for the Index init action. For any other
            // value the request goes out without it.
            if (this.Model.InitAction == AddUsersGroupsInitActionEnum.Index)
            {
                req.ControllerInitActionName = AddUsersGroupsInitActionEnum.Index.ToString();
            }
        }

		#endregion

    }
}
