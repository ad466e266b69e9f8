/*
 * Abstract base for the MVC screen in the Importexport area that lists import/export
 * configurations with quick and advanced search, a paged result grid and a delete perspective. The
 * view is a tree of element objects built lazily: the form holds the main table, the table holds
 * top, middle and bottom rows, and each row holds cells. Each Initialize method builds its element
 * only once, sets its parent, builds its children, then adds them. The finished form is put in
 * ViewData. GetAllMvcViewArguments collects the screen state that actions send back, and private
 * fields grouped by action prefix mirror that state.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    public abstract partial class ImpExpConfigManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementBulkActionModel>
    {
        /// <summary>
        /// The area, controller and view names are kept as constants and returned by the overrides
        /// below. The controller and the view share one name.
        /// </summary>
        private const string AREA_NAME = "Importexport";
        private const string CONTROLLER_NAME = "ImpExpConfigManagementBulkAction";
        private const string VIEW_NAME = "ImpExpConfigManagementBulkAction";
        private ImpExpConfigManagementBulkActionPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// ScreenCode joins the release name, the area and the controller name with dots.
        /// </summary>
        public override string ReleaseName => "CommonLibrary";
        public override string AreaName => AREA_NAME;
        public override string ControllerName => CONTROLLER_NAME;
        public override string ViewName => VIEW_NAME;
        public override string ScreenCode => "CommonLibrary.Importexport.ImpExpConfigManagementBulkAction";
        /// <summary>
        /// Returns false, which turns off the base class's model storage for this screen.
        /// </summary>
        public override bool ModelStorageEnabled => false;

        #region View Elements Declaration
                /// <summary>
                /// Each view element field is named after its path through the element tree and
                /// stays null until its Initialize method has run.
                /// </summary>
                protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
                /// <summary>
                /// The top toolbar and the bottom toolbar at the end of this region hold the same
                /// three controls: a delete button, a close-popup button and a back link.
                /// </summary>
                protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
                protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
                protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
                /// <summary>
                /// The search widget's inputs and buttons are kept in separate short-named fields,
                /// not under the widget's long path name.
                /// </summary>
                protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
                protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtObjectName;
        protected MVCViewTextBox _txtKeyOwner;
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        /// <summary>
        /// The grid has its own change-paging-style link, separate from the link of the same name
        /// in its enclosing cell.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
                protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
                protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
                protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
                protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        #endregion

        /// <summary>
        /// Each action prefix (delete, change paging style, go to page, save search, advanced
        /// search) has the same set of search-state values as the view arguments. Quick search has
        /// only the search words and the advanced-params flag.
        /// </summary>
        private string _deleteAllWords2Search;
        private int? _deletePageNumber;
        private long? _deleteStartIdx;
        private long? _deleteEndIdx;
        private int? _deleteCurrentPagingStyle;
        private bool? _deleteDisplayAdvancedParams;
        private ImpExpConfigSearchOrderParamDataContract? _deleteOrderParam;
        private bool? _deleteSearchExecuted;
        private string _deleteObjectName;
        private string _deleteKeyOwner;
        private string _changePagingStyleAllWords2Search;
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private ImpExpConfigSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStyleObjectName;
        private string _changePagingStyleKeyOwner;
        private string _resultListGoToPageAllWords2Search;
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private ImpExpConfigSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageObjectName;
        private string _resultListGoToPageKeyOwner;
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private ImpExpConfigSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxObjectName;
        private string _saveSearchAjaxKeyOwner;
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        private string _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private ImpExpConfigSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxObjectName;
        private string _advancedSearchAjaxKeyOwner;
        /// <summary>
        /// Stays null until BreadCrumbAvailabledScreenCodes creates it on first use.
        /// </summary>
        private List<string> availableScreenCodes;

        #region View Elements Getters
        /// <summary>
        /// Marks the toolbar's delete folder as selected only when the model's perspective is
        /// Delete. Any other perspective returns null, so no folder is highlighted. The method is
        /// virtual so derived controllers can map more perspectives.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            if (Model.CurrentPerspective==ImpExpConfigManagementBulkActionPerspectiveEnum.Delete) return PerpectiveFoldersEnum.TopDelete;

            return null;
        }
        #endregion

        /// <summary>
        /// Renders this screen inside the master page named "Dashboard".
        /// </summary>
        protected override string MasterPageName => "Dashboard";

        /// <summary>
        /// Uses three kinds of argument value. StringValueWrapper takes a model value as a string
        /// at the moment the collection is built. MVCViewFormElementArgumentValue holds a lambda,
        /// so the text box field is read only when the lambda runs, which lets these boxes be
        /// created later. The literal for displayAdvancedParams is a jQuery expression that tests
        /// whether #trAdvancedSearchParams is visible. AvoidEncode and AvoidCommas keep that script
        /// as it is.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            return new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new MVCViewArgument
                    {
                        // The start and end indexes are each sent twice, as startIndex/startIdx
                        // and endIndex/endIdx, with the same value. allWords2Search is bound to
                        // the advanced search box, not to the quick one. orderParam reads
                        // Model.SearchCriteria.Value, so SearchCriteria must be set before this
                        // collection is built.
                        Name="perspective",
                        Value=new StringValueWrapper(Model.CurrentPerspective.ToString()),
                    },
            new MVCViewArgument
                    {
                        Name="initAction",
                        Value=new StringValueWrapper(Model.InitAction.ToString()),
                    },
            new MVCViewArgument
                    {
                        Name="allWords2Search",
                        Value=new MVCViewFormElementArgumentValue
                        {
                            Element=()=>_txtAllWords2SearchAdvanced,
                        },
                    },
            new MVCViewArgument
                    {
                        Name="pageNumber",
                        Value=new StringValueWrapper(Model.PageNumber.ToString()),
                    },
            new MVCViewArgument
                    {
                        Name="startIndex",
                        Value=new StringValueWrapper(Model.StartIndex.ToString()),
                    },
            new MVCViewArgument
                    {
                        Name="startIdx",
                        Value=new StringValueWrapper(Model.StartIndex.ToString()),
                    },
            new MVCViewArgument
                    {
                        Name="endIndex",
                        Value=new StringValueWrapper(Model.EndIndex.ToString()),
                    },
            new MVCViewArgument
                    {
                        Name="endIdx",
                        Value=new StringValueWrapper(Model.EndIndex.ToString()),
                    },
            new MVCViewArgument
                    {
                        Name="currentPagingStyle",
                        Value=new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
                    },
            new MVCViewArgument
                    {
                        Name="displayAdvancedParams",
                        Value=new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
						{
							AvoidCommas=true,
						},
                        AvoidEncode=true,
                    },
            new MVCViewArgument
                    {
                        Name="orderParam",
                        Value=new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
                    },
            new MVCViewArgument
                    {
                        Name="searchExecuted",
                        Value=new StringValueWrapper(Model.SearchExecuted.ToString()),
                    },
            new MVCViewArgument
                    {
                        Name="objectName",
                        Value=new MVCViewFormElementArgumentValue
                        {
                            Element=()=>_txtObjectName,
                        },
                    },
            new MVCViewArgument
                    {
                        Name="keyOwner",
                        Value=new MVCViewFormElementArgumentValue
                        {
                            Element=()=>_txtKeyOwner,
                        },
                    },
            });
        }
        /// <summary>
        /// A plain get/set wrapper over the save-search popup model key. It is the only member of
        /// the save-search group that is exposed publicly.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get
            {

                return _saveSearchAjaxPopupModelKey;
            }
            set
            {
                _saveSearchAjaxPopupModelKey = value;
            }
        }
                /// <summary>
                /// Creates an empty list on the first call and returns that same instance every
                /// time after. Codes a caller adds are therefore still there on later calls. Until
                /// something adds to it, the list is empty.
                /// </summary>
                public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes==null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        /// <summary>
        /// The null check makes repeated calls harmless. Only the first call builds the tree,
        /// stores it in ViewData and adds the Enter-key trigger, so the trigger is never registered
        /// twice.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm==null)
            {
                // The form is assigned to its field before the table is built.
                // InitializeMainTableElement reads _frmMainForm as the table's parent, so
                // reversing the order would give the table a null parent.
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller=this,
					Id="frmMainForm",
                    
                };
                // The child collection must exist before anything is added to it. The table is
                // built first, so a fully built element is added, not a null field.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                // Later views find the form under the key "frmMainForm", the same string as its
                // Id.
                ViewData["frmMainForm"] = _frmMainForm;

                // Pressing Enter anywhere in the form fires the search button. That button is
                // found by the id GetId returns for "btnSearchButton", not by a field reference.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        /// <summary>
        /// Builds the outer layout table with the FormContainer CSS class, parented to the form. If
        /// this runs before InitializeMainFormElement, _frmMainForm is still null and the table
        /// gets no parent.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id="tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                                    };
                // The three rows are added in the order top, middle, bottom, which sets their
                // order in the collection. Each row is initialized just before its Add so the
                // field is filled when it is added.
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
                                                    }
        }

        /// <summary>
        /// Builds the top row that holds the perspective toolbar, parented to the main table. Like
        /// the other initializers, it does nothing once the row exists.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow(null)
                {
                    Controller=this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = _tblMainTable,
                                    };
                // Rows hold their cells in a Cells collection rather than ChildElements. It is
                // created before the first cell is initialized and added.
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
                            }
        }
    }
}
