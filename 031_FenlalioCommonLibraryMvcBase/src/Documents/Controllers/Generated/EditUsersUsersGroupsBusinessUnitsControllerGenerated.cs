/*
 * Builds the element tree for an edit screen with sections for users, users groups and business
 * units, and exposes the screen's identity (release, area, controller, view and screen code) to
 * the base controller. Each Initialize method builds one node, but only when its cached field is
 * null. It then calls the initializer for its child and adds the child to its own collection, so
 * one call to InitializeMainFormElement builds the whole tree from the top down. The built form is
 * published in ViewData, and the three nullable remove identifiers are held as controller state
 * through plain properties.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using log4net;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class EditUsersUsersGroupsBusinessUnitsControllerGenerated : AlneDexMVCControllerBase<EditUsersUsersGroupsBusinessUnitsModel>
    {
        /// <summary>
        /// These constants back the AreaName, ControllerName and ViewName overrides; the controller
        /// and the view share the same string.
        /// </summary>
        private const string AREA_NAME = "Documents";
        private const string CONTROLLER_NAME = "EditUsersUsersGroupsBusinessUnits";
        private const string VIEW_NAME = "EditUsersUsersGroupsBusinessUnits";
        
        private EditUsersUsersGroupsBusinessUnitsPerspectiveEnum? _currentPerspective;
        
        /// <summary>
        /// Each field caches one node of the view tree. A null field means its Initialize method
        /// has not yet built that node, so rebuilding a branch means resetting its field to null
        /// before the next initializer call.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblRenderElement;
        protected MVCViewTableRow _tblRenderElementTrRow1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
        protected MVCViewFieldSet _fdsEdit;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRow;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1;
        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTable;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2TdCell1;
        /// <summary>
        /// The grid and add button of the users section are declared here beside the table nodes
        /// that hold them; the users groups and business units sections repeat the same pattern
        /// below.
        /// </summary>
        protected MVCViewGrid _grdUsersGrid;
        protected MVCViewButton _btnAddUsers;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrFiller1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrFiller1TdCell1;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRow;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1;
        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTable;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTableTrUsersGroupsRow2;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTableTrUsersGroupsRow2TdCell1;
        protected MVCViewGrid _grdUsersGroupsGrid;
        protected MVCViewButton _btnAddUsersGroups;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrFiller2;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrFiller2TdCell1;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRow;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1;
        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTable;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTableTrBusinessUnitsRow2;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTableTrBusinessUnitsRow2TdCell1;
        protected MVCViewGrid _grdBusinessUnitsGrid;
        protected MVCViewButton _btnAddBusinessUnits;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrFiller3;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrFiller3TdCell1;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1;
        protected MVCViewDiv _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons;
        protected MVCViewLink _lnkCancel;
		protected MVCViewButton _btnConfirm;
		
		/// <summary>
		/// These start as null and are read and written only through the matching public
		/// properties, which apply no checks.
		/// </summary>
		private long? _removeUserIdentifier = null;
		private long? _removeUsersGroupIdentifier = null;
		private long? _removeBusinessUnitIdentifier = null;
		
		private string _indexUserEntriesCodes;
		private string _indexUsersGroupEntriesUniqueIDs;
		private string _indexBusinessUnitEntriesUniqueIDs;
		
		/// <summary>
		/// This value is fixed and does not come from the AREA_NAME or CONTROLLER_NAME constants.
		/// </summary>
		public override string ReleaseName
		{
		    get { return "CommonLibrary"; }
		}
        
        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }


        /// <summary>
        /// The dotted screen code is also the prefix of the fieldset's element code and sentence
        /// code in InitializeEditElement, so renaming it means changing those strings too.
        /// </summary>
        public override string ScreenCode
        {
            get { return "CommonLibrary.Documents.EditUsersUsersGroupsBusinessUnits"; }
		}
		
        /// <summary>
        /// This is a plain pass-through to the backing field, and null is allowed.
        /// </summary>
        public long? RemoveUserIdentifier
        {
            get { return _removeUserIdentifier; }
            set { _removeUserIdentifier = value; }
        }
        
        public long? RemoveUsersGroupIdentifier
        {
            get { return _removeUsersGroupIdentifier; }
            set { _removeUsersGroupIdentifier = value; }
        }
        
        public long? RemoveBusinessUnitIdentifier
        {
            get { return _removeBusinessUnitIdentifier; }
            set { _removeBusinessUnitIdentifier = value; }
        }


        /// <summary>
        /// This list is created on first request by BreadCrumbAvailabledScreenCodes and is not set
        /// anywhere else.
        /// </summary>
        List<string> availableScreenCodes;

        /// <summary>
        /// It returns the same list instance on every call for this controller object. It starts
        /// empty, so anything a caller adds stays visible to later calls.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }

            return availableScreenCodes;
        }
        

        protected override bool DisableAccessValidation()
        {
	        return true;
        }
        
        /// <summary>
        /// This is the entry point for building the tree. _frmMainForm is assigned before
        /// InitializeRenderElementElement runs because that method reads it as the table's
        /// ParentElement; calling the child initializer first would leave the parent as null. Once
        /// the form exists, further calls do nothing, including the ViewData assignment.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if(_frmMainForm == null)
            {
                // The form is built with a null first constructor argument. The fieldset, by
                // contrast, gets its element code string there.
                _frmMainForm = new MVCViewForm(null){Controller=this, Id="frmMainForm"};
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementElement();
                _frmMainForm.ChildElements.Add(_tblRenderElement);
				// The ViewData key equals the form's Id, so a view reads the tree under
				// "frmMainForm".
				ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        /// <summary>
        /// If this runs before InitializeMainFormElement, the table gets a null ParentElement and
        /// keeps it, because the null check stops it from being rebuilt.
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            if(_tblRenderElement == null)
            {
                // The outer table uses CssClass "FormContainer", while the inner main table uses
                // "Form".
                _tblRenderElement = new MVCViewTable(null){Controller=this, Id="tblRenderElement", CssClass="FormContainer", ParentElement=_frmMainForm};
                _tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Element();
                _tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
            }
        }

        /// <summary>
        /// Rows keep their children in a Cells collection of type MVCViewTableCellCollection rather
        /// than in ChildElements, so cells are added through Cells.
        /// </summary>
        public virtual void InitializeRenderElementRow1Element()
        {
            if(_tblRenderElementTrRow1 == null)
            {
                _tblRenderElementTrRow1 = new MVCViewTableRow(null){Controller=this, Id="tblRenderElement_trRow1", ParentElement=_tblRenderElement};
                _tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1Element();
                _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Each Id is the parent's Id with the child's own name appended after an underscore. For
        /// example, "tblRenderElement" plus "trRow1" plus "tdCell1" gives
        /// "tblRenderElement_trRow1_tdCell1".
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            if(_tblRenderElementTrRow1TdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1 = new MVCViewTableCell(null){Controller=this, Id="tblRenderElement_trRow1_tdCell1", ParentElement=_tblRenderElementTrRow1};
                _tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell1MainTableElement();
                _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTable);
            }
        }


        /// <summary>
        /// It builds eight rows and adds them in a fixed sequence: top, users, filler 1, users
        /// groups, filler 2, business units, filler 3 and bottom. Each initializer runs right
        /// before its Add, so every row exists when it is added, and the Add order sets the order
        /// of the rows in the table.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableElement()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTable == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTable = new MVCViewTable(null){Controller=this, Id="tblRenderElement_trRow1_tdCell1_tblMainTable", CssClass="Form", ParentElement=_tblRenderElementTrRow1TdCell1};
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell1MainTableTopRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow);
                InitializeRenderElementRow1Cell1MainTableUsersRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrUsersRow);
                InitializeRenderElementRow1Cell1MainTableFiller1Element();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrFiller1);
                InitializeRenderElementRow1Cell1MainTableUsersGroupsRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRow);
                InitializeRenderElementRow1Cell1MainTableFiller2Element();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrFiller2);
                InitializeRenderElementRow1Cell1MainTableBusinessUnitsRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRow);
                InitializeRenderElementRow1Cell1MainTableFiller3Element();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrFiller3);
                InitializeRenderElementRow1Cell1MainTableBottomRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow);
            }
        }


        /// <summary>
        /// The top row holds one cell, and that cell holds only the edit fieldset.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowElement()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow(null){Controller=this, Id="tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow", ParentElement=_tblRenderElementTrRow1TdCell1TblMainTable};
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1MainTableTopRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
        }
        
        /// <summary>
        /// Its ChildElements collection is created before InitializeEditElement runs, so the
        /// fieldset can be added right after it is built.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1Element()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell(null){Controller=this, Id="tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1", ParentElement=_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow};
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeEditElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsEdit);
            }
        }

        /// <summary>
        /// The fieldset is a leaf with no child collection. It reads the top-row cell as its
        /// parent, so that cell must be assigned first, which
        /// InitializeRenderElementRow1Cell1MainTableTopRowCell1Element does before calling it.
        /// </summary>
        public virtual void InitializeEditElement()
        {
            if(_fdsEdit == null)
            {
                // One StringValueWrapper instance is shared by HelpText, Title and Legend, so all
                // three show the same text.
                var __text = new StringValueWrapper("Edit Users, Users Groups and Business Units");
                // The element code passed to the constructor is ScreenCode plus ".fdsEdit". The
                // SentenceCode extends that by ".ScreenElementHelpText".
                _fdsEdit = new MVCViewFieldSet("CommonLibrary.Documents.EditUsersUsersGroupsBusinessUnits.fdsEdit"){Controller=this, Id="fdsEdit", ParentElement=_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1, HelpText = __text, Title = __text, Legend = __text, SentenceCode="CommonLibrary.Documents.EditUsersUsersGroupsBusinessUnits.fdsEdit.ScreenElementHelpText"};
            }
        }




        /// <summary>
        /// The users row follows the same row-to-cell pattern as the top row, but its single cell
        /// holds a nested table instead of a fieldset.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableUsersRowElement()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrUsersRow == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRow = new MVCViewTableRow(null){Controller=this, Id="tblRenderElement_trRow1_tdCell1_tblMainTable_trUsersRow", ParentElement=_tblRenderElementTrRow1TdCell1TblMainTable};
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRow.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1MainTableUsersRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1);
            }
        }
        
        /// <summary>
        /// This cell exists only to hold the nested users table, and its parent is the users row.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableUsersRowCell1Element()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1 = new MVCViewTableCell(null){Controller=this, Id="tblRenderElement_trRow1_tdCell1_tblMainTable_trUsersRow_tdCell1", ParentElement=_tblRenderElementTrRow1TdCell1TblMainTableTrUsersRow};
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell1MainTableUsersRowCell1UsersTableElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTable);
            }
        }

        /// <summary>
        /// The nested users table uses CssClass "FullWidth". Its only child is the row from
        /// InitializeRenderElementRow1Cell1MainTableUsersRowCell1UsersTableUsersRow2Element, and
        /// that row is added only after that call has assigned its field.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableUsersRowCell1UsersTableElement()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTable == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTable = new MVCViewTable(null){Controller=this, Id="tblRenderElement_trRow1_tdCell1_tblMainTable_trUsersRow_tdCell1_tblUsersTable", CssClass="FullWidth", ParentElement=_tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1};
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell1MainTableUsersRowCell1UsersTableUsersRow2Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2);
            }
        }
    }
}
