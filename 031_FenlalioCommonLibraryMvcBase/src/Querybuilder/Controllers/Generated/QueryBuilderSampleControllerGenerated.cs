/*
 * Builds a lazily created tree of view elements for the query builder sample screen, and supplies
 * the fixed names the base controller asks for. The name overrides return constant strings, and
 * four string properties with UrlParameter attributes read and write private backing fields. The
 * Initialize methods form a top-down chain. Each one builds its element only while its field is
 * null, sets Controller and ParentElement, then calls its children's initializers and appends the
 * results, so InitializeMainFormElement builds the whole subtree below the form. The root form is
 * published in ViewData, and the element fields stay on the controller as state shared with later
 * calls and derived classes.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Configuration;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated
{
    public abstract partial class QueryBuilderSampleControllerGenerated : AlneDexMVCControllerBase<QueryBuilderSampleModel>
    {
        #region Constants

        #region AREA_NAME
        /// <summary>
        /// These three constants back AreaName, ControllerName and ViewName; the controller and
        /// view names share the same value, "QueryBuilderSample".
        /// </summary>
        private const string AREA_NAME = "Querybuilder";
        #endregion

        #region CONTROLLER_NAME
        private const string CONTROLLER_NAME = "QueryBuilderSample";
        #endregion

        #region VIEW_NAME
        private const string VIEW_NAME = "QueryBuilderSample";
        #endregion

        #endregion

        #region Properties

        #region ReleaseName
		/// <summary>
		/// Returns a literal rather than a constant; its value "CommonLibrary" is also the first
		/// segment of ScreenCode and of the button key built in InitializeBackGenElement.
		/// </summary>
		public override string ReleaseName
        {
            get { return "CommonLibrary"; }
		}
        #endregion

        #region AreaName
        public override string AreaName
        {
            get { return AREA_NAME; }
        }
        #endregion

        #region ControllerName
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }
        #endregion

        #region ViewName
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }
        #endregion

        #region ScreenCode
        /// <summary>
        /// The literal joins "CommonLibrary", AREA_NAME and CONTROLLER_NAME with dots. It is
        /// written out rather than computed, so changing one of those values leaves this string as
        /// it is.
        /// </summary>
        public override string ScreenCode
        {
            get { return "CommonLibrary.Querybuilder.QueryBuilderSample"; }
        }
        #endregion

        #region SearchBomBomName
        /// <summary>
        /// Passes values straight to and from _searchBomBomName with no check or default, so null
        /// or empty is stored and returned as given. The attribute names the group
        /// "ViewQueryBuilderSearchBom", the property name and the lower-camel alias
        /// "searchBomBomName".
        /// </summary>
        [UrlParameter(false, "ViewQueryBuilderSearchBom", "SearchBomBomName", ArgumentAliases="searchBomBomName")]
        public string SearchBomBomName
        {
            get { return _searchBomBomName; }
            set { _searchBomBomName = value; }
        }
        #endregion

        #region ResultListOrderByColumnId
        /// <summary>
        /// Uses the same pattern, backed by _resultListOrderByColumnId; the value is kept as a raw
        /// string and is not parsed or checked here.
        /// </summary>
        [UrlParameter(false, "ViewQueryBuilderResultList", "ResultListOrderByColumnId", ArgumentAliases="resultListOrderByColumnId")]
        public string ResultListOrderByColumnId
        {
            get { return _resultListOrderByColumnId; }
            set { _resultListOrderByColumnId = value; }
        }
        #endregion

        #region ColumnsSelectedpopupModelKey
        /// <summary>
        /// Backed by _columnsSelectedpopupModelKey; any string, null included, is stored without
        /// change.
        /// </summary>
        [UrlParameter(false, "ViewQueryBuilderColumnsSelectedpopup", "ColumnsSelectedpopupModelKey", ArgumentAliases="columnsSelectedpopupModelKey")]
        public string ColumnsSelectedpopupModelKey
        {
            get { return _columnsSelectedpopupModelKey; }
            set { _columnsSelectedpopupModelKey = value; }
        }
        #endregion

        #region SaveQuerypopupModelKey
        /// <summary>
        /// Last of the four URL-bound properties; the attribute groups it under
        /// "ViewQueryBuilderSaveQuerypopup", and values pass straight to _saveQuerypopupModelKey.
        /// </summary>
        [UrlParameter(false, "ViewQueryBuilderSaveQuerypopup", "SaveQuerypopupModelKey", ArgumentAliases="saveQuerypopupModelKey")]
        public string SaveQuerypopupModelKey
        {
            get { return _saveQuerypopupModelKey; }
            set { _saveQuerypopupModelKey = value; }
        }
        #endregion

        #endregion

        /// <summary>
        /// Nullable so that null can mean no value has been set yet, which is distinct from every
        /// member of the enum.
        /// </summary>
        private QueryBuilderSamplePerspectiveEnum? _currentPerspective;
        private QueryBuilderSampleInitActionEnum? _currentInitAction;

        #region MvcViewModel-Elements

        #region MainForm
        #region frmMainFormElement
        /// <summary>
        /// Each element field starts null, and its Initialize method builds the element only while
        /// the field is null. A derived class can assign one of these protected fields first; the
        /// initializer then skips building that element and its children, and the parent still
        /// attaches the supplied element as it is.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        #endregion

        #region frmMainFormTblMainTableElement
        protected MVCViewTable _frmMainFormTblMainTable;
        #endregion

        #region trTopButtonRowElement
        protected MVCViewTableRow _trTopButtonRow;
        #endregion

        #region trTopButtonRowTdCell1Element
        protected MVCViewTableCell _trTopButtonRowTdCell1;
        #endregion

        #region trTopButtonRowTdCell1TblSubMenuTopElement
        /// <summary>
        /// Field names join the parent's name with the element's own name, matching the Id text;
        /// for example, _trTopButtonRowTdCell1TblSubMenuTop has the Id
        /// "trTopButtonRow_tdCell1_tblSubMenuTop".
        /// </summary>
        protected MVCViewTable _trTopButtonRowTdCell1TblSubMenuTop;
        #endregion

        #region trTopButtonRowTdCell1TblSubMenuTopTrRow1Element
        protected MVCViewTableRow _trTopButtonRowTdCell1TblSubMenuTopTrRow1;
        #endregion

        #region trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1Element
        protected MVCViewTableCell _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1;
        #endregion

        #region btnBackGenElement
        protected MVCViewButton _btnBackGen;
        #endregion

        #region trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell2Element
        protected MVCViewTableCell _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell2;
        #endregion

        #region trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell3Element
        protected MVCViewTableCell _trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell3;
        #endregion

        #region frmMainFormTblMainTableTrTitleRowElement
        protected MVCViewTableRow _frmMainFormTblMainTableTrTitleRow;
        #endregion

        #region frmMainFormTblMainTableTrTitleRowTdTitleCellElement
        protected MVCViewTableCell _frmMainFormTblMainTableTrTitleRowTdTitleCell;
        #endregion

        #region spnADVANCEDQUERYBUILDERP2GenElement
        protected MVCViewPageTitle _spnADVANCEDQUERYBUILDERP2Gen;
        #endregion

        #region frmMainFormTblMainTableTrMainFieldSetRowElement
        protected MVCViewTableRow _frmMainFormTblMainTableTrMainFieldSetRow;
        #endregion

        #region frmMainFormTblMainTableTrMainFieldSetRowTdMainFieldSetCellElement
        protected MVCViewTableCell _frmMainFormTblMainTableTrMainFieldSetRowTdMainFieldSetCell;
        #endregion

        #region fdsMainFieldSetP2GenElement
        protected MVCViewFieldSet _fdsMainFieldSetP2Gen;
        #endregion

        #region tblQueryBuilderAndResultsTableElement
        protected MVCViewTable _tblQueryBuilderAndResultsTable;
        #endregion

        #region trMainBomRowElement
        protected MVCViewTableRow _trMainBomRow;
        #endregion

        #region trMainBomRowTdPrimaryEntityCellElement
        protected MVCViewTableCell _trMainBomRowTdPrimaryEntityCell;
        #endregion

        #region imgEntityImageElement
        protected MVCViewImage _imgEntityImage;
        #endregion

        #region lblMainBomLabelElement
        protected MVCViewLabel _lblMainBomLabel;
        #endregion

        #region lblMainBomNameLabelElement
        protected MVCViewLabel _lblMainBomNameLabel;
        #endregion

        #region selMainBomSelectElement
        protected MVCViewSelect _selMainBomSelect;
        #endregion

        #region trMainBomRowTdPrimaryEntityButtonsCellElement
        protected MVCViewTableCell _trMainBomRowTdPrimaryEntityButtonsCell;
        #endregion

        #region divTopButtonsDivElement
        protected MVCViewDiv _divTopButtonsDiv;
        #endregion

        #region lnkTopClearQueryLinkElement
        protected MVCViewLink _lnkTopClearQueryLink;
        #endregion

        #region spnTopLinkSeparatorElement
        protected MVCViewSpan _spnTopLinkSeparator;
        #endregion

        #region lnkTopSaveQueryLinkElement
        protected MVCViewLink _lnkTopSaveQueryLink;
        #endregion

        #region trHorizontalLineDivideRowElement
        protected MVCViewTableRow _trHorizontalLineDivideRow;
        #endregion

        #region tdHorizontalLineDivideCellElement
        protected MVCViewTableCell _tdHorizontalLineDivideCell;
        #endregion

        #region tdHorizontalLineDivideCellDivHorizontalLineDivElement
        protected MVCViewDiv _tdHorizontalLineDivideCellDivHorizontalLineDiv;
        #endregion

        #region trFirstRowElement
        protected MVCViewTableRow _trFirstRow;
        #endregion

        #region trFirstRowTdBuilderCellElement
        protected MVCViewTableCell _trFirstRowTdBuilderCell;
        #endregion

        #region divQueryBuilderAreaElement
        protected MVCViewDiv _divQueryBuilderArea;
        #endregion

        #region divQueryBuilderAreaDivQuickBuilderDivElement
        protected MVCViewDiv _divQueryBuilderAreaDivQuickBuilderDiv;
        #endregion

        #region tblElementsQuickTableElement
        protected MVCViewTable _tblElementsQuickTable;
        #endregion

        #region tblElementsQuickTableTrWhereClausesRowElement
        protected MVCViewTableRow _tblElementsQuickTableTrWhereClausesRow;
        #endregion

        #region tblElementsQuickTableTrWhereClausesRowTdWhereClausesCellElement
        protected MVCViewTableCell _tblElementsQuickTableTrWhereClausesRowTdWhereClausesCell;
        #endregion

        #region tblFiltersTableElement
        protected MVCViewTable _tblFiltersTable;
        #endregion

        #region tblFiltersTableTrFiltersTitlesElement
        protected MVCViewTableRow _tblFiltersTableTrFiltersTitles;
        #endregion

        #region tblFiltersTableTrFiltersTitlesTdSelectBomTitleCellElement
        protected MVCViewTableCell _tblFiltersTableTrFiltersTitlesTdSelectBomTitleCell;
        #endregion

        #region lblItemGenElement
        protected MVCViewLabel _lblItemGen;
        #endregion

        #region tblFiltersTableTrFiltersTitlesTdFieldToAddTitleCellElement
        protected MVCViewTableCell _tblFiltersTableTrFiltersTitlesTdFieldToAddTitleCell;
        #endregion

        #region lblFieldGenElement
        protected MVCViewLabel _lblFieldGen;
        #endregion

        #region tblFiltersTableTrFiltersTitlesTdOperatorTitleCellElement
        protected MVCViewTableCell _tblFiltersTableTrFiltersTitlesTdOperatorTitleCell;
        #endregion

        #region lblOperatorGenElement
        protected MVCViewLabel _lblOperatorGen;
        #endregion

        #region tblFiltersTableTrFiltersTitlesTdFilterTypeTitleCellElement
        protected MVCViewTableCell _tblFiltersTableTrFiltersTitlesTdFilterTypeTitleCell;
        #endregion

        #region lblFilterTypeTitleElement
        protected MVCViewLabel _lblFilterTypeTitle;
        #endregion

        #region tdFilterTitleCellElement
        protected MVCViewTableCell _tdFilterTitleCell;
        #endregion

        #region lblFilterGenElement
        protected MVCViewLabel _lblFilterGen;
        #endregion

        #region rptRulesRepeaterElement
        protected MVCViewRepeater _rptRulesRepeater;
        #endregion

        #region divQueryBuilderAreaDivExpertBuilderDivElement
        protected MVCViewDiv _divQueryBuilderAreaDivExpertBuilderDiv;
        #endregion

        #region tblElementsExpertTableElement
        protected MVCViewTable _tblElementsExpertTable;
        #endregion

        #region tblElementsExpertTableTrExpertQueryModelRowElement
        protected MVCViewTableRow _tblElementsExpertTableTrExpertQueryModelRow;
        #endregion

        #region tblElementsExpertTableTrExpertQueryModelRowTdFieldElement
        protected MVCViewTableCell _tblElementsExpertTableTrExpertQueryModelRowTdField;
        #endregion

        #region txaQueryModelNQLElement
        protected MVCViewTextArea _txaQueryModelNQL;
        #endregion

        #region tblQueryBuilderAndResultsTableTrEmptyRowElement
        protected MVCViewTableRow _tblQueryBuilderAndResultsTableTrEmptyRow;
        #endregion

        #region tblQueryBuilderAndResultsTableTrEmptyRowTdEmptyCellElement
        protected MVCViewTableCell _tblQueryBuilderAndResultsTableTrEmptyRowTdEmptyCell;
        #endregion

        #region tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowElement
        protected MVCViewTableRow _tblQueryBuilderAndResultsTableTrQuickExecuteQueryRow;
        #endregion

        #region tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeCellElement
        protected MVCViewTableCell _tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeCell;
        #endregion

        #region lnkQuickModeLinkElement
        protected MVCViewLink _lnkQuickModeLink;
        #endregion

        #region lnkAdvancedModeLinkElement
        protected MVCViewLink _lnkAdvancedModeLink;
        #endregion

        #region tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeButtonsCellElement
        protected MVCViewTableCell _tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeButtonsCell;
        #endregion

        #region divBottomButtonsDivElement
        protected MVCViewDiv _divBottomButtonsDiv;
        #endregion

        #region lnkBottomClearQueryLinkElement
        protected MVCViewLink _lnkBottomClearQueryLink;
        #endregion

        #region spnBottomLinkSeparatorElement
        protected MVCViewSpan _spnBottomLinkSeparator;
        #endregion

        #region lnkBottomSaveQueryLinkElement
        protected MVCViewLink _lnkBottomSaveQueryLink;
        #endregion

        #region fdsMainFieldSetP2GenTblButtonTableElement
        protected MVCViewTable _fdsMainFieldSetP2GenTblButtonTable;
        #endregion

        #region fdsMainFieldSetP2GenTblButtonTableTrButtonsRowElement
        protected MVCViewTableRow _fdsMainFieldSetP2GenTblButtonTableTrButtonsRow;
        #endregion

        #region fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdResultsRowTitleCellElement
        protected MVCViewTableCell _fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdResultsRowTitleCell;
        #endregion

        #region spnResultsRowTitleElement
        protected MVCViewSpan _spnResultsRowTitle;
        #endregion

        #region fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdButtonRowCellElement
        protected MVCViewTableCell _fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdButtonRowCell;
        #endregion

        #region fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdButtonRowCellDivButtonsDivElement
        protected MVCViewDiv _fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdButtonRowCellDivButtonsDiv;
        #endregion

        #region btnEditColumnsButtonElement
        protected MVCViewButton _btnEditColumnsButton;
        #endregion

        #region btnQuickExecuteQueryButtonElement
        protected MVCViewButton _btnQuickExecuteQueryButton;
        #endregion

        #region grdQueryResultGridElement
        protected MVCViewDynamicGrid _grdQueryResultGrid;
        #endregion

        #region grdQueryResultGridLnkLinkChangePagingStyleElement
        protected MVCViewLink _grdQueryResultGridLnkLinkChangePagingStyle;
        #endregion

        #endregion

        #endregion

        #region MvcViewModel-Properties

        private string _indexApplicationName;

        /// <summary>
        /// Backing store for SearchBomBomName, which reads and writes it directly.
        /// </summary>
        private string _searchBomBomName;

        private string _searchBomApplicationName;

        private string _searchBomCallerScreenCode;

        private string _resultListOrderByColumnId;

        private string _columnsSelectedpopupModelKey;

        private string _saveQuerypopupModelKey;

        private string _mainBomSelectedMainBomName;

        #endregion

        /// <summary>
        /// Created on the first call to BreadCrumbAvailabledScreenCodes rather than at
        /// construction, so it is null until then.
        /// </summary>
        private List<string> availableScreenCodes;

        #region BreadCrumbAvailabledScreenCodes
        /// <summary>
        /// Returns the same list instance on every call, so entries a caller adds remain for later
        /// calls on this controller object. If nothing has been added, the result is an empty list.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        #endregion

        #region MvcViewModel-Element-Methods

        #region frmMainFormElement-InitializationMethod
        /// <summary>
        /// Entry point of the build chain. The form field is assigned before
        /// InitializeMainFormMainTableElement runs because the table reads this._frmMainForm for
        /// its ParentElement. If the table initializer were called earlier on its own, that parent
        /// would be null, and this later call would not repair it because the table field would
        /// already be set.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
					CssClass = "FormContainer"
				};

                // The collection must exist before the Add below; a new one is created for each
                // form that gets built.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMainFormMainTableElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblMainTable);

                // ViewData is written inside the null check, so only the call that builds the form
                // stores it. If the field was already set, by an earlier call or by a derived
                // class, nothing is written and ViewData keeps whatever it held under
                // "frmMainForm".
                ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        #endregion

        #region frmMainFormTblMainTableElement-InitializationMethod
        /// <summary>
        /// The three rows are appended in call order: top button row, title row, main field set
        /// row. Moving an initializer and Add pair changes their sequence in ChildElements.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if (this._frmMainFormTblMainTable == null)
            {
                // Unit("100%") gives a percentage Unit of 100; ParentElement reads _frmMainForm,
                // which the form initializer assigns before calling this method.
                this._frmMainFormTblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable",
					CssClass = "Form",
					Width = new Unit("100%"),
					ParentElement = this._frmMainForm
				};

                this._frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each initializer runs before its Add, so the field holds the built element; if
                // the Add came first, it would receive the still-null field.
                this.InitializeTopButtonRowElement();
                this._frmMainFormTblMainTable.ChildElements.Add(this._trTopButtonRow);

                this.InitializeMainFormMainTableTitleRowElement();
                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrTitleRow);

                this.InitializeMainFormMainTableMainFieldSetRowElement();
                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrMainFieldSetRow);
            }
        }
        #endregion

        #region trTopButtonRowElement-InitializationMethod
        /// <summary>
        /// Rows keep their cells in Cells, a MVCViewTableCellCollection, instead of the
        /// ChildElements collection that forms, tables and cells use.
        /// </summary>
        public virtual void InitializeTopButtonRowElement()
        {
            if (this._trTopButtonRow == null)
            {
                this._trTopButtonRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trTopButtonRow",
					ParentElement = this._frmMainFormTblMainTable
				};

                // Cells is created before the cell initializer runs, since the Add below needs an
                // existing collection.
                this._trTopButtonRow.Cells = new MVCViewTableCellCollection();

                this.InitializeTopButtonRowCell1Element();
                this._trTopButtonRow.Cells.Add(this._trTopButtonRowTdCell1);
            }
        }
        #endregion

        #region trTopButtonRowTdCell1Element-InitializationMethod
        /// <summary>
        /// Builds the cell that holds the sub-menu table and spans three columns of the outer table
        /// row.
        /// </summary>
        public virtual void InitializeTopButtonRowCell1Element()
        {
            if (this._trTopButtonRowTdCell1 == null)
            {
                // ParentElement reads _trTopButtonRow, which InitializeTopButtonRowElement assigns
                // before calling this; the span value 3 is wrapped in an IntValueWrapper.
                this._trTopButtonRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trTopButtonRow_tdCell1",
					ParentElement = this._trTopButtonRow,
					ColumnSpan = new IntValueWrapper(3)
				};

                this._trTopButtonRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeTopButtonRowCell1SubMenuTopElement();
                this._trTopButtonRowTdCell1.ChildElements.Add(this._trTopButtonRowTdCell1TblSubMenuTop);

                // ColumnSpan is set again to a fresh IntValueWrapper(3) after the children are
                // built. Because InitializeTopButtonRowCell1SubMenuTopElement is virtual, any span
                // an override set on this cell is replaced here with 3.
                this._trTopButtonRowTdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        #endregion

        #region trTopButtonRowTdCell1TblSubMenuTopElement-InitializationMethod
        /// <summary>
        /// Builds a nested table inside the top cell, styled with the CSS class "SubMenuTop"; it
        /// holds a single row built by InitializeTopButtonRowCell1SubMenuTopRow1Element.
        /// </summary>
        public virtual void InitializeTopButtonRowCell1SubMenuTopElement()
        {
            if (this._trTopButtonRowTdCell1TblSubMenuTop == null)
            {
                this._trTopButtonRowTdCell1TblSubMenuTop = new MVCViewTable()
                {
                    Controller = this,
                    Id = "trTopButtonRow_tdCell1_tblSubMenuTop",
					CssClass = "SubMenuTop",
					ParentElement = this._trTopButtonRowTdCell1
				};

                // The row built next reads this table's field for its ParentElement, so the table
                // is assigned before that call.
                this._trTopButtonRowTdCell1TblSubMenuTop.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeTopButtonRowCell1SubMenuTopRow1Element();
                this._trTopButtonRowTdCell1TblSubMenuTop.ChildElements.Add(this._trTopButtonRowTdCell1TblSubMenuTopTrRow1);
            }
        }
        #endregion

        #region trTopButtonRowTdCell1TblSubMenuTopTrRow1Element-InitializationMethod
        /// <summary>
        /// Builds the sub-menu row with three cells in order: the back button cell, the
        /// "PageSubMenuLinks" cell, then the third cell. Their order in Cells follows these calls.
        /// </summary>
        public virtual void InitializeTopButtonRowCell1SubMenuTopRow1Element()
        {
            if (this._trTopButtonRowTdCell1TblSubMenuTopTrRow1 == null)
            {
                this._trTopButtonRowTdCell1TblSubMenuTopTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trTopButtonRow_tdCell1_tblSubMenuTop_trRow1",
					ParentElement = this._trTopButtonRowTdCell1TblSubMenuTop
				};

                this._trTopButtonRowTdCell1TblSubMenuTopTrRow1.Cells = new MVCViewTableCellCollection();

                this.InitializeTopButtonRowCell1SubMenuTopRow1Cell1Element();
                this._trTopButtonRowTdCell1TblSubMenuTopTrRow1.Cells.Add(this._trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1);

                this.InitializeTopButtonRowCell1SubMenuTopRow1Cell2Element();
                this._trTopButtonRowTdCell1TblSubMenuTopTrRow1.Cells.Add(this._trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell2);

                this.InitializeTopButtonRowCell1SubMenuTopRow1Cell3Element();
                this._trTopButtonRowTdCell1TblSubMenuTopTrRow1.Cells.Add(this._trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell3);
            }
        }
        #endregion

        #region trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1Element-InitializationMethod
        /// <summary>
        /// Builds a cell with the CSS class "PageBackButton"; its child is the back button built by
        /// InitializeBackGenElement.
        /// </summary>
        public virtual void InitializeTopButtonRowCell1SubMenuTopRow1Cell1Element()
        {
            if (this._trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1 == null)
            {
                this._trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trTopButtonRow_tdCell1_tblSubMenuTop_trRow1_tdCell1",
					CssClass = "PageBackButton",
					ParentElement = this._trTopButtonRowTdCell1TblSubMenuTopTrRow1
				};

                this._trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeBackGenElement();
                this._trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1.ChildElements.Add(this._btnBackGen);
            }
        }
        #endregion

        #region btnBackGenElement-InitializationMethod
        /// <summary>
        /// Builds the back button once. The text, the click trigger and any sentence-values
        /// attribute are all set inside the null check, so repeated calls neither reset the text
        /// nor add a second click trigger.
        /// </summary>
        public virtual void InitializeBackGenElement()
        {
            if (this._btnBackGen == null)
            {
                // One "Back" wrapper supplies HelpText, Title and Text, so all three show the same
                // string.
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Back");


				StringValueWrapper titleValueWrapper = helpTextValueWrapper;
				StringValueWrapper textValueWrapper = helpTextValueWrapper;


                // The constructor key is ScreenCode followed by ".btnBackGen", which is the screen
                // code plus this element's Id.
                this._btnBackGen = new MVCViewButton("CommonLibrary.Querybuilder.QueryBuilderSample.btnBackGen")
                {
                    Controller = this,
                    Id = "btnBackGen",
					ParentElement = this._trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell1,
					HelpText = helpTextValueWrapper, 
					Title = titleValueWrapper, 
					Text = textValueWrapper
				};

                // Runs only when the runtime type of Text is StringFormatValueWrapper or derives
                // from it. Text was just set from a StringValueWrapper, so whether this runs
                // depends on how those two types relate.
                if (this._btnBackGen.Text is StringFormatValueWrapper)
				{
					// Builds one entry per format value, in the same order as Values. Label is
					// always empty, and an item whose HasValue is false gives an empty string
					// instead of its Value. For example, an item "Back" and an unset item give {
					// Label "", Value "Back" } and { Label "", Value "" }.
					List<object> reflectedValues = new List<object>();
					StringFormatValueWrapper stringFormatValue = this._btnBackGen.Text as StringFormatValueWrapper;
					// Values must not be null here, because a foreach over a null collection
					// throws NullReferenceException.
					foreach(IValueWrapper<string> item in stringFormatValue.Values)
					{
						reflectedValues.Add(new
						{
							Label = string.Empty,
							Value = (item.HasValue ? item.Value : string.Empty)
						});
					}
					// The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored
					// under "data-sentencevalues"; the indexer overwrites any value already held
					// under that key.
					this._btnBackGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(reflectedValues);
				}

                // Attaches a JavaScript method-call trigger naming "historyGoBack" to OnClick. It
                // is the only trigger this method adds, and because it sits inside the null check,
                // it is added once per button.
                this._btnBackGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "historyGoBack"
                });
            }


        }
        #endregion

        #region trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell2Element-InitializationMethod
        /// <summary>
        /// Builds a cell with the CSS class "PageSubMenuLinks". Unlike the first cell, it gets no
        /// ChildElements collection or children here, so that property keeps whatever the
        /// MVCViewTableCell type gives it by default.
        /// </summary>
        public virtual void InitializeTopButtonRowCell1SubMenuTopRow1Cell2Element()
        {
            if (this._trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell2 == null)
            {
                // ParentElement reads the sub-menu row's field, which
                // InitializeTopButtonRowCell1SubMenuTopRow1Element assigns before calling this
                // method.
                this._trTopButtonRowTdCell1TblSubMenuTopTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trTopButtonRow_tdCell1_tblSubMenuTop_trRow1_tdCell2",
					CssClass = "PageSubMenuLinks",
					ParentElement = this._trTopButtonRowTdCell1TblSubMenuTopTrRow1
				};
            }
        }
        #endregion

        #endregion
    }
}
