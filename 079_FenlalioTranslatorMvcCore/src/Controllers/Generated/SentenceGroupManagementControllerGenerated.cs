#pragma warning disable 612, 618

#region File Generation Information
/******************************
* 
* AppName/Module: Translator
* Layer: Translator.Mvc
* Stereotype: Controller Generated
* 
*******************************/
#endregion

#region Generation Specification
/*
* @n:skipFormatting
* 
*/
#endregion

using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated {
    /// <summary>
    /// Define all necessary information for the <code>SentenceGroupManagement</code> View in the <code>Core</code> area of
    /// the <code>Fenlalio.Translator.Mvc</code>module.<br/>
    /// The only allowed change in this file are the class attributes below. Any change out of this allowed zones can be
    /// lost and not be reversed back.<br/>
    /// Allowed zones:<ul>
    /// <li><code>InitializeElement()</code> allow all type of changes in this zone.</li>
    /// <li><code>InitializeComponent()</code> allow all type of changes in this zone.</li>
    /// <li><code>RestoreComponentState()</code> allow all type of changes in this zone.</li>
    /// <li><code>PerformLoadLogic()</code> allow all type of changes in this zone.</li>
    /// <li><code>Dispose()</code> allow all type of changes in this zone.</li>
    /// <li><code>SentenceGroupManagement</code> all change in this class is allowed but not permanente.</li></ul> <br/>
    /// <p>
    /// Extend this <b>partial</b> class <code>SentenceGroupManagement</code> to add or override functionality.<br/> 
    /// Please do not use this class to add or override functionality. Instead use <code>Fenlalio.Translator.Mvc.Core.Controllers</code>
    /// .
    /// </p>
    /// <p>For more information please take a look at Fenlalio.CommonLibrary.MvcLib project.</p>
    /// </summary>
    public abstract partial class SentenceGroupManagementControllerGenerated
        : TranslatorManagementControllerBase<SentenceGroupManagementModel> {
        //A named constant for the area name
        private const string AREA_NAME = "Core";

        //A named constant for the controller name
        private const string CONTROLLER_NAME = "SentenceGroupManagement";

        //A named constant for the view name
        private const string VIEW_NAME = "SentenceGroupManagement";

        #region View Elements

        #region FrmMainForm Layouts

        //Selected option in order to decide which layout selected and then we have filled default values for them.
        private SentenceGroupManagementPerspectiveEnum? _currentPerspective;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewForm _frmMainForm;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTable _tblMainTable;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableRow _tblMainTableTrRowTop;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum>
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableRow _tblMainTableTrRowMiddle;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTextBox _txtAllWords2Search;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTextBox _txtCode;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewSelect _selGroupType;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewButton _btnGoButton;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewButton _btnSearchButton;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewLink _lnkCollapseFields;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewLink _lnkAdvancedSearch;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableRow _tblMainTableTrRowBottom;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewLink _lnkLastModifiedSentenceGroupsPerspectiveBoxLink;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewLink _lnkAllSentenceGroupsPerspectiveBoxLink;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;

        //Variable which hold the element. Please use the regarding getter of this element. rm.tpl:2102 copying 
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;

        #endregion

        #endregion

        #region Action Params

        /// <summary>
        /// This is the perspective requested by the caller, kept apart from the current one so that
        /// the two can be compared or defaulted.
        /// </summary>
        private SentenceGroupManagementPerspectiveEnum? _givenPerspective;

        /// <summary>
        /// These are the parameters for the Index action. Null means the value was not supplied.
        /// Each action has its own set with a prefix in its name, so values from one action never
        /// overwrite those of another.
        /// </summary>
        private string _indexAllWords2Search;
        private int? _indexPageNumber;
        private long? _indexStartIdx;
        private long? _indexEndIdx;
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        private SentenceGroupIndexedSearchOrderParamDataContract? _indexOrderParam;
        private bool? _indexSearchExecuted;
        private string _indexCode;
        private SentenceGroupTypeDataContract? _indexGroupType;

        /// <summary>
        /// These hold the same search state as for Index, but for the request that changes the
        /// grid's paging style, so the search can be rerun with the new style.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private SentenceGroupIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStyleCode;
        private SentenceGroupTypeDataContract? _changePagingStyleGroupType;

        /// <summary>
        /// This is the same search state, used when the result grid moves to another page. The page
        /// number and the start and end positions say which slice of results to show.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private SentenceGroupIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageCode;
        private SentenceGroupTypeDataContract? _resultListGoToPageGroupType;

        #endregion

        /// <summary>
        /// By default no perspective folder is selected. A subclass overrides this to return the
        /// folder that the toolbar should show as selected.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem() {
            return null;
        }

        #region Timeout Controller

        /// <summary>
        /// Gets the release name.
        /// </summary>
        public override string ReleaseName {
            // The release name is fixed and forms the first part of the screen code below.
            get { return "Translator"; }
        }

        /// <summary>
        /// Gets the area name.
        /// </summary>
        public override string AreaName {
            // This is the area name used for routing. It must match the area that the controller
            // is registered in.
            get { return AREA_NAME; }
        }

        /// <summary>
        /// Gets the controller name.
        /// </summary>
        public override string ControllerName {
            get { return CONTROLLER_NAME; }
        }

        /// <summary>
        /// Gets the view name.
        /// </summary>
        public override string ViewName {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Screen Code for this view.
        /// </summary>
        public override string ScreenCode {
            // The screen code follows the pattern release.area.view, matching ReleaseName,
            // AREA_NAME and VIEW_NAME above. Other screens refer to this screen by this code,
            // including the bulk action code registered below.
            get { return "Translator.Core.SentenceGroupManagement"; }
        }

        /// <summary>
        /// The model is not kept in storage between requests for this screen. Search state travels
        /// through the view arguments and action parameters instead.
        /// </summary>
        public override bool ModelStorageEnabled {
            get { return false; }
        }

        #endregion

        //Collate the argument data for later use if needed
        private MVCViewArgumentCollection GetAllMvcViewArguments() {
            // These arguments are collected in this order and carried between requests to keep the
            // search state. Nearly all values are turned into strings from the model when this
            // runs. allWords2Search, code and groupType are the exception: they are read from
            // their form elements, so they carry whatever the user has typed or selected at that
            // moment.
            return new MVCViewArgumentCollection(new[] {
                new MVCViewArgument {
                    // The perspective is sent as its string form so that the same view can be
                    // restored on the next request.
                    Name = "perspective",
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                },
                new MVCViewArgument {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
                new MVCViewArgument {
                    Name = "allWords2Search",
                    Value =
                        new MVCViewFormElementArgumentValue {
                            Element = () => _txtAllWords2SearchAdvanced
                        }
                },
                new MVCViewArgument {
                    Name = "pageNumber",
                    Value = new StringValueWrapper(Model.PageNumber.ToString())
                },
                new MVCViewArgument {
                    Name = "startIndex",
                    Value = new StringValueWrapper(Model.StartIndex.ToString())
                },
                new MVCViewArgument {
                    Name = "startIdx",
                    Value = new StringValueWrapper(Model.StartIndex.ToString())
                },
                new MVCViewArgument {
                    Name = "endIndex",
                    Value = new StringValueWrapper(Model.EndIndex.ToString())
                },
                new MVCViewArgument {
                    Name = "endIdx",
                    Value = new StringValueWrapper(Model.EndIndex.ToString())
                },
                new MVCViewArgument {
                    Name = "currentPagingStyle",
                    Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                },
                new MVCViewArgument {
                    Name = "displayAdvancedParams",
                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {
                        AvoidCommas = true
                    },
                    AvoidEncode = true
                },
                new MVCViewArgument {
                    Name = "orderParam",
                    Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                },
                new MVCViewArgument {
                    Name = "searchExecuted",
                    Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                },
                new MVCViewArgument {
                    Name = "code",
                    Value =
                        new MVCViewFormElementArgumentValue {
                            Element = () => _txtCode
                        }
                },
                new MVCViewArgument {
                    Name = "groupType",
                    Value =
                        new MVCViewFormElementArgumentValue {
                            Element = () => _selGroupType
                        }
                }
            });
        }

        #region Saved Search Params

        /// <summary>
        /// This key names the model used by the save search popup, so the popup can find the search
        /// it is meant to save.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;

        public string SaveSearchAjaxPopupModelKey {
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }

        /// <summary>
        /// These are the parameters of the save search request. They mirror the Index parameters so
        /// that a saved search can later be replayed exactly as it was.
        /// </summary>
        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private SentenceGroupIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxCode;
        private SentenceGroupTypeDataContract? _saveSearchAjaxGroupType;

        #endregion

        #region Search Params

        /// <summary>
        /// Quick search takes only the words and the advanced panel's visibility. Code and group
        /// type belong to advanced search alone.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;

        /// <summary>
        /// These are the advanced search parameters. They include paging and ordering, so a new
        /// search can start from a known page and order.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private SentenceGroupIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxCode;
        private SentenceGroupTypeDataContract? _advancedSearchAjaxGroupType;

        #endregion

        #region PerspectiveFolders Params

        /// <summary>
        /// This is the folder name and code for the folder being created or opened under the
        /// perspective folders.
        /// </summary>
        private string _folderFolderName;

        public string FolderFolderName {
            get { return _folderFolderName; }
            set { _folderFolderName = value; }
        }

        private string _folderFolderCode;

        public string FolderFolderCode {
            get { return _folderFolderCode; }
            set { _folderFolderCode = value; }
        }

        /// <summary>
        /// These are kept apart from the fields above, so that a folder delete request never reuses
        /// the values of a folder create request.
        /// </summary>
        private string _deleteFolderFolderName;

        public string DeleteFolderFolderName {
            get { return _deleteFolderFolderName; }
            set { _deleteFolderFolderName = value; }
        }

        private string _deleteFolderFolderCode;

        public string DeleteFolderFolderCode {
            get { return _deleteFolderFolderCode; }
            set { _deleteFolderFolderCode = value; }
        }

        #endregion

        #region Included Screen Codes

        /// <summary>
        /// Called before the component is initialized.
        /// </summary>
        public override void OnBeforeInitializeElements() {
            // The base class runs its own setup first, so its included screen codes are already
            // present before this code adds to them.
            base.OnBeforeInitializeElements();
            // When this screen is embedded in another controller, the bulk action screen code is
            // registered on the parent instead of here. The parent's list is the one in use for
            // the whole page. AddIfNew keeps the list free of duplicates if this runs more than
            // once.
            if (ParentController == null) {
                IncludedScreenCodes.AddIfNew("Translator.Core.SentenceGroupManagementBulkAction");
            } else {
                ParentController.IncludedScreenCodes.AddIfNew("Translator.Core.SentenceGroupManagementBulkAction");
            }
        }

        #endregion

        // Allowed Bread Crumb Screen Codes
        private List<String> availableScreenCodes;

        /// <summary>
        /// A list of the <code>Bread Crumb screencodes</code> for this controller.<br/>
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            // The list is created lazily and is empty unless something adds to it. The same
            // instance is returned every time, so entries added by a caller stay for the life of
            // the controller.
            if (availableScreenCodes == null) {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        #region View Elements

        //Initializes the form that contains all other elements
        public virtual void InitializeMainFormElement() {
            // This null check makes the method idempotent. The form and its whole child tree are
            // built once per controller instance, and later calls reuse the existing element, so
            // changes made to it after the first call are kept.
            if (_frmMainForm == null) {
                _frmMainForm = new MVCViewForm {
                    Controller = this,
                    Id = "frmMainForm"
                };

                // The child collection must exist before anything is added to it. The main table
                // is its only direct child, and every other element hangs below that table.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The table must be initialized before it is added. Otherwise _tblMainTable could
                // still be null at this point, and a null child would be placed in the form.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);

                // The view reads the form from ViewData under this key, so the key and the element
                // Id are kept the same. Renaming one without the other leaves the view with
                // nothing to render.
                ViewData["frmMainForm"] = _frmMainForm;

                // Pressing Enter anywhere in the form fires the search button's action, so the
                // button id given here must match the id "btnSearchButton" that the element is
                // created with. If that id changes in one place only, Enter stops triggering a
                // search.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        #endregion
    }
}
