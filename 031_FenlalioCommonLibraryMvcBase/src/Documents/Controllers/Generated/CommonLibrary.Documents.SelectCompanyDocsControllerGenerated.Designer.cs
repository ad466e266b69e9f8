using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class SelectCompanyDocsControllerGenerated : 
        Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectCompanyDocsModel>
    {
        #region Member Variables, Properties and Constructors

        #region Main Form Container Member Variable Declaration

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
    
        #endregion // Main Form Container Member Variable Declaration



        #region pnlMainForm Panel Member Variable Declaration

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSearchRegionP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsSearchRegionP2GenTblSearchTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSearchForGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtInputText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRowDC;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblLabelDC;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpDocClassifLookup;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnDocClassifLookupHidden;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDocClassifLookupText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnDocClassifLookupButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnDocClassifSpan;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelAndCloseGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnResultsGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid _grdGridAddCompanyDocuments;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormDivButtons;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddSelectedGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelGen;
        #endregion // pnlMainForm Panel Member Variable Declaration



        private string _indexDocsIds;
        private string _searchInputText;
        private string _searchDocClassifDesc;
        private const string AREA_NAME = "Documents";
        private const string CONTROLLER_NAME = "SelectCompanyDocs";
        private const string VIEW_NAME = "SelectCompanyDocs";
        private List<string> availableScreenCodes;

        private SelectCompanyDocsPerspectiveEnum? _currentPerspective;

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

        public override string ScreenCode
        {
            get { return "CommonLibrary.Documents.SelectCompanyDocs"; }
        }
        
        public string SearchInputText
        {
            get { return _searchInputText; }
            set { _searchInputText = value; }
        }

        public string SearchDocClassifDesc
        {
            get { return _searchDocClassifDesc; }
            set { _searchDocClassifDesc = value; }
        }
        #endregion // Member Variables, Properties and Constructors

        #region Breadcrumb and Access Validation
      
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        #endregion // Breadcrumb and Access Validation

        #region Element Initialization

        protected override bool DisableAccessValidation()
        {
				return true;
        }

        #region Main Form Element Methods

        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm();
                    _frmMainForm.Controller = this;
                    _frmMainForm.Id = "frmMainForm";

            _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeMainFormContainerTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
                InitializeMainFormButtonsElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivButtons);

                ViewData["frmMainForm"] = _frmMainForm;
                    _frmMainForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }
        #region Main Form Container Table Element Methods

        public virtual void InitializeMainFormContainerTableElement()
        {
            if (_frmMainFormTblContainerTable == null)
            {
                _frmMainFormTblContainerTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                _frmMainFormTblContainerTable.Controller = this;
                _frmMainFormTblContainerTable.Id = "frmMainForm_tblContainerTable";
                _frmMainFormTblContainerTable.CssClass = "FormContainer";
                    _frmMainFormTblContainerTable.ParentElement = _frmMainForm;

                _frmMainFormTblContainerTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeMainFormContainerTableRow1Element();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
            }
        }

        #region Main Form Container Row 1 Element Methods

        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1 == null)
            {
                _frmMainFormTblContainerTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _frmMainFormTblContainerTableTrRow1.Controller = this;
                _frmMainFormTblContainerTableTrRow1.Id = "frmMainForm_tblContainerTable_trRow1";
                _frmMainFormTblContainerTableTrRow1.ParentElement = _frmMainFormTblContainerTable;

                _frmMainFormTblContainerTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }

        #region Main Form Container Row 1 Cell 1 Element Methods

        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _frmMainFormTblContainerTableTrRow1TdCell1.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1";
                _frmMainFormTblContainerTableTrRow1TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1;

                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeMainFormContainerTableRow1Cell1MainTableElement();
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
            }
        }

        #region Main Form Container Row 1 Cell 1 Main Table Element Methods

        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.CssClass = "Form";
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1;

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow);
                InitializeMainFormContainerTableRow1Cell1MainTableBottomRowElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow);
            }
        }

        #region Main Form Container Row 1 Cell 1 Main Table Row 1 Element Methods

        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
        }

        #region Main Form Container Row 1 Cell 1 Main Table Row 1 Cell 1 Element Methods

        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeSearchRegionP2GenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsSearchRegionP2Gen);
            }
        }

        #region Search Region Element Methods

        public virtual void InitializeSearchRegionP2GenElement()
        {
            if (_fdsSearchRegionP2Gen == null)
            {	
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper searchRegionP2GenTitleAndLegendWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for Company Documents");
                _fdsSearchRegionP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("CommonLibrary.Documents.SelectCompanyDocs.fdsSearchRegionP2Gen");
                _fdsSearchRegionP2Gen.Controller = this;
                _fdsSearchRegionP2Gen.Id = "fdsSearchRegionP2Gen";
                _fdsSearchRegionP2Gen.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1;
                _fdsSearchRegionP2Gen.HelpText = searchRegionP2GenTitleAndLegendWrapper;
                _fdsSearchRegionP2Gen.Title = searchRegionP2GenTitleAndLegendWrapper;
                _fdsSearchRegionP2Gen.Legend = searchRegionP2GenTitleAndLegendWrapper;
                _fdsSearchRegionP2Gen.SentenceCode = "CommonLibrary.Documents.SelectCompanyDocs.fdsSearchRegionP2Gen.ScreenElementHelpText";

                _fdsSearchRegionP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeSearchRegionP2GenSearchTableElement();
                _fdsSearchRegionP2Gen.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTable);
            }
        }
        #region Search Table Element Methods

        public virtual void InitializeSearchRegionP2GenSearchTableElement()
        {
            if (_fdsSearchRegionP2GenTblSearchTable == null)
            {
                _fdsSearchRegionP2GenTblSearchTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                _fdsSearchRegionP2GenTblSearchTable.Controller = this;
                _fdsSearchRegionP2GenTblSearchTable.Id = "fdsSearchRegionP2Gen_tblSearchTable";
                _fdsSearchRegionP2GenTblSearchTable.CssClass = "Form";
                    _fdsSearchRegionP2GenTblSearchTable.ParentElement = _fdsSearchRegionP2Gen;

      _fdsSearchRegionP2GenTblSearchTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeSearchRegionP2GenSearchTableRow1Element();
                _fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1);
                InitializeSearchRegionP2GenSearchTableRowDCElement();
                _fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRowDC);
                InitializeSearchRegionP2GenSearchTableRow2Element();
                _fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2);
            }
        }

        #region Search Table Row 1 Element Methods

        public virtual void InitializeSearchRegionP2GenSearchTableRow1Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _fdsSearchRegionP2GenTblSearchTableTrRow1.Controller = this;
                _fdsSearchRegionP2GenTblSearchTableTrRow1.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1";
                _fdsSearchRegionP2GenTblSearchTableTrRow1.ParentElement = _fdsSearchRegionP2GenTblSearchTable;

                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeSearchRegionP2GenSearchTableRow1Cell1Element();
                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1);
                InitializeSearchRegionP2GenSearchTableRow1Cell2Element();
                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2);
                InitializeSearchRegionP2GenSearchTableRow1Cell3Element();
                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3);
            }
        }

        #region Search Table Row 1 Cell 1 Element Methods

        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell1Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.Controller = this;
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell1";
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.CssClass = "Label";
                    _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1;

                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeSearchForGenElement();
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements.Add(_lblSearchForGen);
            }
        }
        #endregion // Search Table Row 1 Cell 1 Element Methods

        #endregion // Search Table Row 1 Element Methods

        #endregion // Search Table Element Methods

        #endregion // Search Region Element Methods

        #endregion // Main Form Container Row 1 Cell 1 Main Table Row 1 Cell 1 Element Methods

        #endregion // Main Form Container Row 1 Cell 1 Main Table Row 1 Element Methods

        #endregion // Main Form Container Row 1 Cell 1 Main Table Element Methods

        #endregion // Main Form Container Row 1 Cell 1 Element Methods

        #endregion // Main Form Container Row 1 Element Methods

        #endregion // Main Form Container Table Element Methods

        #endregion // Main Form Element Methods
    
        #endregion // Element Initialization
    }
}
