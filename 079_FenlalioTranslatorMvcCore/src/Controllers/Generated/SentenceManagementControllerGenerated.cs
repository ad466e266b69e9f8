/*
 * Declares the abstract base of a controller for a sentence search-and-management screen. It holds
 * protected handles to every node of the screen's view tree, such as the form, nested tables,
 * search widget, result grids, toolbar and link boxes. It also keeps per-trigger parameter storage
 * and the screen's identity properties, and builds the named argument list that goes with its
 * triggers. Trigger arguments come from three sources: Model values turned into strings when the
 * list is built, form elements read later through lambdas, and a literal client-side expression.
 * Before elements are initialized, one extra screen code is registered, on the parent controller
 * when there is one and otherwise on this controller. A concrete derived class must implement
 * AddAvailableTranslations, which makes the class usable only through such a subclass.
 */
using Fenlalio.CommonLibrary.MvcLib;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using System.Xml.Serialization;
using Fenlalio.Translator.Services.Contracts.Core;
using System.Security;
using SDC = Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Code generated class for controller SentenceManagement of the Core area. 
    /// It implements all the needed infrastructure to process the controller initialization, element tree structure formation, 
    /// model load and model save trigger handling.
    /// Custom code should not be added to this class, but to the derived class of it.
    /// </summary>
    public abstract partial class SentenceManagementControllerGenerated : TranslatorManagementControllerBase<SentenceManagementModel>
    {
        /// <summary>
        /// Returned unchanged by the AreaName override below; a const, so the value is fixed when
        /// the class is compiled.
        /// </summary>
        private const string AREA_NAME = "Core";
        /// <summary>
        /// Returned by ControllerName. VIEW_NAME on the next line holds the same text but is
        /// exposed separately through ViewName, so changing one does not change the other.
        /// </summary>
        private const string CONTROLLER_NAME = "SentenceManagement";
        private const string VIEW_NAME = "SentenceManagement";

        /// <summary>
        /// Nullable, so the state with no perspective is different from every enum member; like
        /// every field here it starts as null until something assigns it.
        /// </summary>
        private SentenceManagementPerspectiveEnum? _currentPerspective;


        #region Element tree objects
        /// <summary>
        /// Protected handles to the nodes of the view tree, reachable from derived classes. Each
        /// long name spells the node's path from the main table down through rows and cells, which
        /// lets a maintainer find an element's position from its field name alone. All of them are
        /// null until assigned, so code that reads one has to run after element setup.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// Typed by PerpectiveFoldersEnum, the same enum that GetPerpectiveFoldersSelectedItem
        /// returns. The close-popup button and back link that follow are named as children of this
        /// toolbar.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected MVCViewTextBox _txtAllWords2Search;
        /// <summary>
        /// The allWords2Search trigger argument reads its value from this advanced text box, not
        /// from _txtAllWords2Search on the line above, so text typed only in the quick box is not
        /// sent under that name.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtCode;
        protected MVCViewSelect _selSentenceType;
        protected MVCViewTextBox _txtValueToSearch;
        protected MVCViewLookup _lkpAvailableTranslation;
        /// <summary>
        /// Part of the lookup above. This hidden field's value is what is sent as the
        /// availableTranslation argument, while _txtAvailableTranslationText supplies the separate
        /// availableTranslationText argument. A change to either element therefore affects a
        /// different argument.
        /// </summary>
        protected MVCViewHidden _hdnAvailableTranslationHidden;
        protected MVCViewTextBox _txtAvailableTranslationText;
        protected MVCViewButton _btnAvailableTranslationButton;
        protected MVCViewSpan spnLanguageSpanFriendlyId;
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
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        /// <summary>
        /// A second result grid of the dynamic kind, next to the fixed-column grid above. It has
        /// its own change-paging-style link in the next field, so paging style is kept per grid
        /// element.
        /// </summary>
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        /// <summary>
        /// Two perspective links, one for last modified sentences and one for all sentences. By
        /// their names they sit in the folders link box declared on the line above.
        /// </summary>
        protected MVCViewLink _lnkLastModifiedSentencesPerspectiveBoxLink;
        protected MVCViewLink _lnkAllSentencesPerspectiveBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        #endregion

        #region Trigger parameter storage
        /// <summary>
        /// Perspective given with a trigger, kept apart from _currentPerspective. The fields that
        /// follow store each trigger's incoming values in one group per trigger: Index,
        /// ChangePagingStyle, ResultListGoToPage, SaveSearchAjax, QuickSearchAjax,
        /// AdvancedSearchAjax, Folder and DeleteFolder. Five of these groups repeat the same
        /// thirteen search fields, and SaveSearchAjax adds a popup model key to them.
        /// QuickSearchAjax holds only the all-words text and the advanced flag. Of all these
        /// fields, the properties further down expose the popup key and the four folder fields.
        /// </summary>
        private SentenceManagementPerspectiveEnum? _givenPerspective;
        /// <summary>IndexParams field.</summary>
        private string   _indexAllWords2Search;
        /// <summary>IndexParams field.</summary>
        private int? _indexPageNumber;
        /// <summary>IndexParams field.</summary>
        private long? _indexStartIdx;
        /// <summary>IndexParams field.</summary>
        private long? _indexEndIdx;
        /// <summary>IndexParams field.</summary>
        private int? _indexCurrentPagingStyle;
        /// <summary>IndexParams field.</summary>
        private bool? _indexDisplayAdvancedParams;
        /// <summary>IndexParams field.</summary>
        private SentenceIndexedSearchOrderParamDataContract? _indexOrderParam;
        /// <summary>IndexParams field.</summary>
        private bool? _indexSearchExecuted;
        /// <summary>IndexParams field.</summary>
        private string   _indexCode;
        /// <summary>IndexParams field.</summary>
        private SentenceTypeDataContract? _indexSentenceType;
        /// <summary>IndexParams field.</summary>
        private string   _indexValueToSearch;
        /// <summary>IndexParams field.</summary>
        private string   _indexAvailableTranslation;
        /// <summary>IndexParams field.</summary>
        private string   _indexAvailableTranslationText;
        /// <summary>ChangePagingStyleParams field.</summary>
        private string   _changePagingStyleAllWords2Search;
        /// <summary>ChangePagingStyleParams field.</summary>
        private int? _changePagingStylePageNumber;
        /// <summary>ChangePagingStyleParams field.</summary>
        private long? _changePagingStyleStartIdx;
        /// <summary>ChangePagingStyleParams field.</summary>
        private long? _changePagingStyleEndIdx;
        /// <summary>ChangePagingStyleParams field.</summary>
        private int? _changePagingStyleCurrentPagingStyle;
        /// <summary>ChangePagingStyleParams field.</summary>
        private bool? _changePagingStyleDisplayAdvancedParams;
        /// <summary>ChangePagingStyleParams field.</summary>
        private SentenceIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        /// <summary>ChangePagingStyleParams field.</summary>
        private bool? _changePagingStyleSearchExecuted;
        /// <summary>ChangePagingStyleParams field.</summary>
        private string   _changePagingStyleCode;
        /// <summary>ChangePagingStyleParams field.</summary>
        private SentenceTypeDataContract? _changePagingStyleSentenceType;
        /// <summary>ChangePagingStyleParams field.</summary>
        private string   _changePagingStyleValueToSearch;
        /// <summary>ChangePagingStyleParams field.</summary>
        private string   _changePagingStyleAvailableTranslation;
        /// <summary>ChangePagingStyleParams field.</summary>
        private string   _changePagingStyleAvailableTranslationText;
        /// <summary>ResultListGoToPageParams field.</summary>
        private string   _resultListGoToPageAllWords2Search;
        /// <summary>ResultListGoToPageParams field.</summary>
        private int? _resultListGoToPagePageNumber;
        /// <summary>ResultListGoToPageParams field.</summary>
        private long? _resultListGoToPageStartIdx;
        /// <summary>ResultListGoToPageParams field.</summary>
        private long? _resultListGoToPageEndIdx;
        /// <summary>ResultListGoToPageParams field.</summary>
        private int? _resultListGoToPageCurrentPagingStyle;
        /// <summary>ResultListGoToPageParams field.</summary>
        private bool? _resultListGoToPageDisplayAdvancedParams;
        /// <summary>ResultListGoToPageParams field.</summary>
        private SentenceIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        /// <summary>ResultListGoToPageParams field.</summary>
        private bool? _resultListGoToPageSearchExecuted;
        /// <summary>ResultListGoToPageParams field.</summary>
        private string   _resultListGoToPageCode;
        /// <summary>ResultListGoToPageParams field.</summary>
        private SentenceTypeDataContract? _resultListGoToPageSentenceType;
        /// <summary>ResultListGoToPageParams field.</summary>
        private string   _resultListGoToPageValueToSearch;
        /// <summary>ResultListGoToPageParams field.</summary>
        private string   _resultListGoToPageAvailableTranslation;
        /// <summary>ResultListGoToPageParams field.</summary>
        private string   _resultListGoToPageAvailableTranslationText;
        /// <summary>SaveSearchAjaxParams field.</summary>
        private string   _saveSearchAjaxPopupModelKey;
        /// <summary>SaveSearchAjaxParams field.</summary>
        private string   _saveSearchAjaxAllWords2Search;
        /// <summary>SaveSearchAjaxParams field.</summary>
        private int? _saveSearchAjaxPageNumber;
        /// <summary>SaveSearchAjaxParams field.</summary>
        private long? _saveSearchAjaxStartIdx;
        /// <summary>SaveSearchAjaxParams field.</summary>
        private long? _saveSearchAjaxEndIdx;
        /// <summary>SaveSearchAjaxParams field.</summary>
        private int? _saveSearchAjaxCurrentPagingStyle;
        /// <summary>SaveSearchAjaxParams field.</summary>
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        /// <summary>SaveSearchAjaxParams field.</summary>
        private SentenceIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        /// <summary>SaveSearchAjaxParams field.</summary>
        private bool? _saveSearchAjaxSearchExecuted;
        /// <summary>SaveSearchAjaxParams field.</summary>
        private string   _saveSearchAjaxCode;
        /// <summary>SaveSearchAjaxParams field.</summary>
        private SentenceTypeDataContract? _saveSearchAjaxSentenceType;
        /// <summary>SaveSearchAjaxParams field.</summary>
        private string   _saveSearchAjaxValueToSearch;
        /// <summary>SaveSearchAjaxParams field.</summary>
        private string   _saveSearchAjaxAvailableTranslation;
        /// <summary>SaveSearchAjaxParams field.</summary>
        private string   _saveSearchAjaxAvailableTranslationText;
        /// <summary>QuickSearchAjaxParams field.</summary>
        private string   _quickSearchAjaxAllWords2Search;
        /// <summary>QuickSearchAjaxParams field.</summary>
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        /// <summary>AdvancedSearchAjaxParams field.</summary>
        private string   _advancedSearchAjaxAllWords2Search;
        /// <summary>AdvancedSearchAjaxParams field.</summary>
        private int? _advancedSearchAjaxPageNumber;
        /// <summary>AdvancedSearchAjaxParams field.</summary>
        private long? _advancedSearchAjaxStartIdx;
        /// <summary>AdvancedSearchAjaxParams field.</summary>
        private long? _advancedSearchAjaxEndIdx;
        /// <summary>AdvancedSearchAjaxParams field.</summary>
        private int? _advancedSearchAjaxCurrentPagingStyle;
        /// <summary>AdvancedSearchAjaxParams field.</summary>
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        /// <summary>AdvancedSearchAjaxParams field.</summary>
        private SentenceIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        /// <summary>AdvancedSearchAjaxParams field.</summary>
        private bool? _advancedSearchAjaxSearchExecuted;
        /// <summary>AdvancedSearchAjaxParams field.</summary>
        private string   _advancedSearchAjaxCode;
        /// <summary>AdvancedSearchAjaxParams field.</summary>
        private SentenceTypeDataContract? _advancedSearchAjaxSentenceType;
        /// <summary>AdvancedSearchAjaxParams field.</summary>
        private string   _advancedSearchAjaxValueToSearch;
        /// <summary>AdvancedSearchAjaxParams field.</summary>
        private string   _advancedSearchAjaxAvailableTranslation;
        /// <summary>AdvancedSearchAjaxParams field.</summary>
        private string   _advancedSearchAjaxAvailableTranslationText;
        /// <summary>FolderParams field.</summary>
        private string _folderFolderName;
        /// <summary>FolderParams field.</summary>
        private string _folderFolderCode;
        /// <summary>DeleteFolderParams field.</summary>
        private string _deleteFolderFolderName;
        /// <summary>DeleteFolderParams field.</summary>
        private string _deleteFolderFolderCode;
        #endregion
        #region virtual implementation methods for trigger parameters
        /// <summary>
        /// The default reports no selected item by returning null. A derived class can override it
        /// to report a selection, so a caller has to treat null as nothing chosen and not as an
        /// error.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Identity of the screen. ScreenCode joins ReleaseName, AreaName and ControllerName with
        /// dots, the same form as the bulk-action code registered in OnBeforeInitializeElements.
        /// </summary>
        public override string ReleaseName => "Translator";
        public override string AreaName => AREA_NAME;
        public override string ControllerName => CONTROLLER_NAME;
        public override string ViewName => VIEW_NAME;
        public override string ScreenCode => "Translator.Core.SentenceManagement";
        /// <summary>
        /// Overridden to false for this screen. The base class decides what the flag switches.
        /// </summary>
        public override Boolean ModelStorageEnabled => false;
        #endregion
        #region Argument collections
        /// <summary>
        /// Builds a new argument list on every call, one entry per name sent with the screen's
        /// triggers. Model-backed entries are strings computed here. Form-element entries hold a
        /// lambda, so the element field is read only when the value is taken, and the field must be
        /// assigned by then. The displayAdvancedParams entry is a literal jQuery expression that
        /// the browser evaluates to test whether the element with id trAdvancedSearchParams is
        /// visible. That entry sets AvoidCommas on the value and AvoidEncode on the argument.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            return new MVCViewArgumentCollection
            {
                new MVCViewArgument
                {
                    // Model values are converted to text when the list is built, so a later change
                    // to Model is not seen by a list already built. StartIndex and EndIndex each
                    // appear twice, under the names startIndex and startIdx and under endIndex and
                    // endIdx, with identical text. The orderParam entry casts Model.SearchCriteria
                    // to ValueNodeBase<SentenceIndexedSearchQueryParametersModel, INode> to reach
                    // OrderParam. If SearchCriteria holds any other type, that cast throws
                    // InvalidCastException while the list is being built.
                    Name = "perspective",
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                },
                new MVCViewArgument
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(Model.InitAction.ToString())
                },
                new MVCViewArgument
                {
                    Name = "allWords2Search",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtAllWords2SearchAdvanced
                    }
                },
                new MVCViewArgument
                {
                    Name = "pageNumber",
                    Value = new StringValueWrapper(Model.PageNumber.ToString())
                },
                new MVCViewArgument
                {
                    Name = "startIndex",
                    Value = new StringValueWrapper(Model.StartIndex.ToString())
                },
                new MVCViewArgument
                {
                    Name = "startIdx",
                    Value = new StringValueWrapper(Model.StartIndex.ToString())
                },
                new MVCViewArgument
                {
                    Name = "endIndex",
                    Value = new StringValueWrapper(Model.EndIndex.ToString())
                },
                new MVCViewArgument
                {
                    Name = "endIdx",
                    Value = new StringValueWrapper(Model.EndIndex.ToString())
                },
                new MVCViewArgument
                {
                    Name = "currentPagingStyle",
                    Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                },
                new MVCViewArgument
                {
                    Name = "displayAdvancedParams",
                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                    { AvoidCommas = true },
                    AvoidEncode = true
                },
                new MVCViewArgument
                {
                    Name = "orderParam",
                    Value = new StringValueWrapper(((ValueNodeBase<SentenceIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value.OrderParam.ToString())
                },
                new MVCViewArgument
                {
                    Name = "searchExecuted",
                    Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                },
                new MVCViewArgument
                {
                    Name = "code",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtCode
                    }
                },
                new MVCViewArgument
                {
                    Name = "sentenceType",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _selSentenceType
                    }
                },
                new MVCViewArgument
                {
                    Name = "valueToSearch",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtValueToSearch
                    }
                },
                new MVCViewArgument
                {
                    Name = "availableTranslation",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _hdnAvailableTranslationHidden
                    }
                },
                new MVCViewArgument
                {
                    Name = "availableTranslationText",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtAvailableTranslationText
                    }
                },
            };
        }
        #endregion
        #region ViewElement properties
        /// <summary>
        /// Public read/write access to the SaveSearchAjax popup key from trigger storage. The
        /// setter stores whatever it receives, null included, with no checks.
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
        /// The folder name and code pairs follow the same pass-through pattern as the popup key.
        /// Folder and DeleteFolder each have their own backing fields, so setting FolderFolderName
        /// leaves DeleteFolderFolderName unchanged, and the same holds for the codes.
        /// </summary>
        public string FolderFolderName
        {
            get
            {
                return _folderFolderName;
            }
            set
            {
                _folderFolderName = value;
            }
        }
        public string FolderFolderCode
        {
            get
            {
                return _folderFolderCode;
            }
            set
            {
                _folderFolderCode = value;
            }
        }
        public string DeleteFolderFolderName
        {
            get
            {
                return _deleteFolderFolderName;
            }
            set
            {
                _deleteFolderFolderName = value;
            }
        }
        public string DeleteFolderFolderCode
        {
            get
            {
                return _deleteFolderFolderCode;
            }
            set
            {
                _deleteFolderFolderCode = value;
            }
        }
        #endregion
        /// <summary>
        /// Runs before the element tree is initialized and registers the bulk-action screen code
        /// Translator.Core.SentenceManagementBulkAction as an included screen. Calling the base
        /// hook first means whatever it prepares is in place before the code is added.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
            // When this controller is nested under a parent, the code goes on the parent's
            // IncludedScreenCodes and not on this controller's own list. A standalone controller
            // records it on its own list.
            if (ParentController != null)
            {
                ParentController.IncludedScreenCodes.AddIfNew("Translator.Core.SentenceManagementBulkAction");
            }
            else
            {
                IncludedScreenCodes.AddIfNew("Translator.Core.SentenceManagementBulkAction");
            }
        }
        /// <summary>
        /// Backing list for BreadCrumbAvailabledScreenCodes. It stays null until the first call of
        /// that method creates it.
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// Never returns null: the first call creates an empty list and later calls return that
        /// same instance. Items a caller adds therefore stay in place and are seen by every later
        /// caller.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        #region Element initialization methods
        /// <summary>
        /// Abstract, so every concrete subclass must implement it. It receives the
        /// MVCViewContentZone element as its only input.
        /// </summary>
        protected abstract void AddAvailableTranslations(MVCViewContentZone element);
        #endregion
    }
}
