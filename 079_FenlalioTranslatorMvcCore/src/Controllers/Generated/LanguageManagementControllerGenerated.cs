/*
 * Defines the abstract generated base for the Translator area's language-management search screen.
 * It supplies the fixed identity strings that TranslatorManagementControllerBase reads: release,
 * area, controller, view, screen code and master page. It also declares protected fields for every
 * view element, from the outer form and tables down to the search widget, result grids and link
 * boxes. GetAllMvcViewArguments packs the model's paging, ordering and search state, plus
 * references to live form elements, into one named argument collection. Groups of nullable private
 * fields hold the parameters of each action, and OnBeforeInitializeElements registers the
 * bulk-action screen code before elements are built.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{   
    public abstract partial class LanguageManagementControllerGenerated:TranslatorManagementControllerBase<LanguageManagementModel>
    {
        /// <summary>
        /// These three constants are returned unchanged by the AreaName, ControllerName and
        /// ViewName overrides below, so the controller and its view share the name
        /// "LanguageManagement".
        /// </summary>
        private const string AREA_NAME = "Core";
        private const string CONTROLLER_NAME = "LanguageManagement";
        private const string VIEW_NAME = "LanguageManagement";
        /// <summary>
        /// Starts as null; being nullable it can stay unset instead of silently holding the enum's
        /// first member.
        /// </summary>
        private LanguageManagementPerspectiveEnum? _currentPerspective = null;

        /// <summary>
        /// Returned as a literal rather than a constant; it matches the first segment of
        /// ScreenCode.
        /// </summary>
        public override string ReleaseName
        {
            get { return "Translator"; }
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
        /// The screen code is release, area and controller joined with dots;
        /// OnBeforeInitializeElements registers this same prefix with "BulkAction" appended.
        /// </summary>
        public override string ScreenCode
        {
            get { return "Translator.Core.LanguageManagement"; }
        }

        /// <summary>
        /// Returns false to opt this screen out of the model storage offered by the base class; any
        /// storage logic lives in that base, not here.
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Builds a new collection on every call. Model-backed values are turned into strings with
        /// ToString at build time, so they capture the model as it is at that moment. Form-element
        /// values are instead lambdas that read the field only when evaluated, so they follow
        /// whatever element the field holds later. A null Model makes the first argument throw.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Start and end indexes are each sent twice, as startIndex and startIdx and as
            // endIndex and endIdx, with the same model value. displayAdvancedParams is a raw
            // client-side expression with commas and encoding suppressed, so the browser works out
            // whether the advanced row is visible.
            return new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new MVCViewArgument 
                { 
                    // The argument named allWords2Search below is bound to
                    // _txtAllWords2SearchAdvanced, not to _txtAllWords2Search, so the advanced box
                    // is the one whose value is passed.
                    Name = "perspective",
                	Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                },
                new MVCViewArgument 
                { 
                    Name = "initAction",
                	Value = new StringValueWrapper(this.Model.InitAction.ToString())
                },
                new MVCViewArgument 
                { 
                    Name = "allWords2Search",
                	Value = new MVCViewFormElementArgumentValue() 
                		{ 
                			Element = () => this._txtAllWords2SearchAdvanced
                		}
                },
                new MVCViewArgument 
                { 
                    Name = "pageNumber",
                	Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                },
                new MVCViewArgument 
                { 
                    Name = "startIndex",
                	Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                },
                new MVCViewArgument 
                { 
                    Name = "startIdx",
                	Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                },
                new MVCViewArgument 
                { 
                    Name = "endIndex",
                	Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                },
                new MVCViewArgument 
                { 
                    Name = "endIdx",
                	Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                },
                new MVCViewArgument 
                { 
                    Name = "currentPagingStyle",
                	Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                },
                new MVCViewArgument 
                { 
                    Name = "displayAdvancedParams",
                	Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true }, 
                	AvoidEncode = true 
                },
                new MVCViewArgument 
                { 
                    Name = "orderParam",
                	Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                },
                new MVCViewArgument 
                { 
                    Name = "searchExecuted",
                	Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                },
                new MVCViewArgument 
                { 
                    Name = "name",
                	Value = new MVCViewFormElementArgumentValue() 
                		{ 
                			Element = () => this._txtName
                		}
                },
                new MVCViewArgument 
                { 
                    Name = "code",
                	Value = new MVCViewFormElementArgumentValue() 
                		{ 
                			Element = () => this._txtCode
                		}
                },
                new MVCViewArgument 
                { 
                    Name = "state",
                	Value = new MVCViewFormElementArgumentValue() 
                		{ 
                			Element = () => this._selState
                		}
                }
            });
        }

        /// <summary>
        /// Names the master page the view renders inside.
        /// </summary>
        protected override string MasterPageName
        {
            get { return "Dashboard"; }
        }
        
        /// <summary>
        /// The long field names spell out each element's place in the tree: for example,
        /// _tblMainTableTrRowTopTdCell1 is cell 1 of the top row of the main table. Short names
        /// such as _txtName mark elements that are referenced directly, for instance from
        /// GetAllMvcViewArguments.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// The toolbar widget is typed by the same enum that GetPerpectiveFoldersSelectedItem
        /// returns, so an override can name which toolbar item is selected.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// Search widget cell, followed by the form controls it holds: two free-text boxes (quick
        /// and advanced), name, code and state filters, and the go and search buttons.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtCode;
        protected MVCViewSelect _selState;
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
        /// <summary>
        /// Two result displays are declared, a fixed grid and a dynamic grid for custom queries,
        /// and each has its own change-paging-style link.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        /// <summary>
        /// The bottom row holds three link boxes split by separator cells: options (activate,
        /// deactivate, delete), folders (four language perspectives) and tools.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewLink _lnkActivateBoxLink;
        protected MVCViewLink _lnkDeactivateBoxLink;
        protected MVCViewLink _lnkDeleteBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected MVCViewLink _lnkLastModifiedLanguagesPerspectiveBoxLink;
        protected MVCViewLink _lnkAllLanguagesPerspectiveBoxLink;
        protected MVCViewLink _lnkActiveLanguagesPerspectiveBoxLink;
        protected MVCViewLink _lnkInactiveLanguagesPerspectiveBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;

        
        /// <summary>
        /// Perspective passed in by a request, kept apart from _currentPerspective.
        /// </summary>
        private LanguageManagementPerspectiveEnum? _givenPerspective;
        /// <summary>
        /// The _index group repeats the view argument names from GetAllMvcViewArguments. The same
        /// full set is repeated for ChangePagingStyle, ResultListGoToPage, SaveSearchAjax and
        /// AdvancedSearchAjax, while QuickSearchAjax has only two. Each value is nullable or a
        /// string, so an omitted parameter can be told apart from zero or false.
        /// </summary>
        private string _indexAllWords2Search;
        private int? _indexPageNumber;
        private long? _indexStartIdx;
        private long? _indexEndIdx;
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        private LanguageIndexedSearchOrderParamDataContract? _indexOrderParam;
        private bool? _indexSearchExecuted;
        private string _indexName;
        private string _indexCode;
        private BaseStateDataContract? _indexState;
        /// <summary>
        /// Parameters for changing the paging style, the same shape as the _index group.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private LanguageIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStyleName;
        private string _changePagingStyleCode;
        private BaseStateDataContract? _changePagingStyleState;
        /// <summary>
        /// Parameters for jumping to a page of the result list.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private LanguageIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageName;
        private string _resultListGoToPageCode;
        private BaseStateDataContract? _resultListGoToPageState;
        /// <summary>
        /// The save-search group adds a popup model key, exposed as a public property in the POST
        /// region.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private LanguageIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxName;
        private string _saveSearchAjaxCode;
        private BaseStateDataContract? _saveSearchAjaxState;
        /// <summary>
        /// Quick search carries only the free text and the advanced-panel flag, not paging,
        /// ordering or field filters.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// Advanced search carries the full set, including the name, code and state filters.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private LanguageIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxName;
        private string _advancedSearchAjaxCode;
        private BaseStateDataContract? _advancedSearchAjaxState;
        /// <summary>
        /// Folder name and code for creating a folder; the pair below is for deleting one.
        /// </summary>
        private string _folderFolderName;
        private string _folderFolderCode;
        private string _deleteFolderFolderName;
        private string _deleteFolderFolderCode;
        
                     
        /// <summary>
        /// Returns null here, meaning no toolbar item is preselected; derived classes can override
        /// it to pick one.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }
        
        #region POST Properties
        /// <summary>
        /// Plain pass-through properties over the private fields, with no validation, so null and
        /// empty strings are stored as given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get { return this._saveSearchAjaxPopupModelKey; }
            set { this._saveSearchAjaxPopupModelKey  = value; }
        }
        public string FolderFolderName
        {
            get { return this._folderFolderName; }
            set { this._folderFolderName  = value; }
        }
        public string FolderFolderCode
        {
            get { return this._folderFolderCode; }
            set { this._folderFolderCode  = value; }
        }
        public string DeleteFolderFolderName
        {
            get { return this._deleteFolderFolderName; }
            set { this._deleteFolderFolderName  = value; }
        }
        public string DeleteFolderFolderCode
        {
            get { return this._deleteFolderFolderCode; }
            set { this._deleteFolderFolderCode  = value; }
        }
        #endregion
         
        /// <summary>
        /// Has no initializer, so it stays null until something assigns it.
        /// </summary>
        List<string> availableScreenCodes;		
		
		/// <summary>
		/// The base hook runs first, then the bulk-action screen code is added. When this screen
		/// has a parent controller, the code goes to the parent's IncludedScreenCodes rather than
		/// its own, so the parent's set carries it; otherwise it goes to this controller's set.
		/// </summary>
		public override void OnBeforeInitializeElements()
        {
			base.OnBeforeInitializeElements();
			if (this.ParentController != null)
				this.ParentController.IncludedScreenCodes.AddIfNew("Translator.Core.LanguageManagementBulkAction");
			else
				this.IncludedScreenCodes.AddIfNew("Translator.Core.LanguageManagementBulkAction");
        }
    }
}
