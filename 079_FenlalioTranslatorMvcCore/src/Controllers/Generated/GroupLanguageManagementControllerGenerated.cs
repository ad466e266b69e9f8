/*
 * Declares the generated half of an abstract partial MVC controller for one translator screen,
 * built on TranslatorManagementControllerBase over GroupLanguageManagementModel. Constants feed
 * the area, controller and view name overrides, and ScreenCode returns a fixed dotted string.
 * GetAllMvcViewArguments packs model values and three form elements into one named argument
 * collection. Protected fields hold the page's view elements so derived code can create and wire
 * them. Groups of nullable private fields repeat the same argument names under different prefixes.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated {
    using System;

    using System.Collections.Generic;




    using System.Web;

    using System.Web.Mvc;



    //Control Libraries

    using Fenlalio.CommonLibrary.MvcBase;

    using Fenlalio.CommonLibrary.MvcBase.Querybuilder;

    using Fenlalio.CommonLibrary.MvcBase.ViewElements;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    using Fenlalio.CommonLibrary.MvcLib;



    //Controller Imports

    using Fenlalio.Translator.Mvc.Core.Models;

    using Fenlalio.Translator.Mvc.Core.Controllers;
    using Fenlalio.Translator.Services.Contracts.Core;
    using AlneDex.Archive.Client;
    using Fenlalio.CommonLibrary.Common;



    public abstract partial class GroupLanguageManagementControllerGenerated : TranslatorManagementControllerBase<GroupLanguageManagementModel> {




        #region ControllerGenerationArea

        ///<summary>GroupLanguageManagement</summary>

        #region Properties

        private const string AREA_NAME = "Core";

        /// <summary>
        /// The controller and its view share one name, so both CONTROLLER_NAME and VIEW_NAME must
        /// change together to keep them resolving to the same screen.
        /// </summary>
        private const string CONTROLLER_NAME = "GroupLanguageManagement";

        private const string VIEW_NAME = "GroupLanguageManagement";

        /// <summary>
        /// Unlike the area, controller and view names, the release name is an inline literal rather
        /// than a constant, so a rename must be made here directly.
        /// </summary>
        public override string ReleaseName { 

            get 

            { 

                return "Translator"; 

            } 

        }

        /// <summary>
        /// Returns the "Core" constant; together with ControllerName and ViewName this fixes where
        /// the base controller places this screen.
        /// </summary>
        public override string AreaName { 

            get 

            { 

                return AREA_NAME; 

            } 

        }

        public override string ControllerName { 

            get 

            { 

                return CONTROLLER_NAME; 

            } 

        }

        /// <summary>
        /// Nullable, so it reads as null until something assigns a perspective; it sits apart from
        /// the Model.CurrentPerspective value that GetAllMvcViewArguments reads.
        /// </summary>
        private GroupLanguageManagementPerspectiveEnum? _currentPerspective;

        public override string ViewName { 

            get 

            { 

                return VIEW_NAME; 

            } 

        }

        /// <summary>
        /// The literal equals ReleaseName, AREA_NAME and CONTROLLER_NAME joined by dots
        /// ("Translator" + "." + "Core" + "." + "GroupLanguageManagement"), but it is not built
        /// from them, so changing any of those names leaves this code unchanged.
        /// </summary>
        public override string ScreenCode {// BUSISRVR_010_SCREENCODE_GENERATION_BEGIN

            get { return @"Translator.Core.GroupLanguageManagement"; }

        }// BUSISRVR_010_SCREENCODE_GENERATION_END

        #endregion Properties



        /// <summary>
        /// Builds a fresh collection on every call, so each value reflects the model at call time.
        /// Scalar model values are turned into text through ToString and wrapped in
        /// StringValueWrapper. LanguageId, ScopeId and LanguageCode are passed as they are, without
        /// a wrapper. Three arguments carry form elements instead of values.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments() {



            // Start and end indexes are each sent twice under two names: a model with StartIndex
            // 20 and EndIndex 39 yields "20" for both startIndex and startIdx, and "39" for both
            // endIndex and endIdx. The form-element entries use lambdas that read the field only
            // when invoked, so _txtAllWords2SearchAdvanced, _txtCode and _selGroupType may still
            // be unassigned when this collection is built. displayAdvancedParams is a jQuery
            // visibility test on the trAdvancedSearchParams element, evaluated on the client.
            // AvoidCommas is set on the literal value, while AvoidEncode is set on the argument
            // itself.
            return new MVCViewArgumentCollection(

            new MVCViewArgument() {

                Name = @"perspective",

                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())

            }, 

            new MVCViewArgument() {

                Name = @"initAction",

                Value = new StringValueWrapper(this.Model.InitAction.ToString())

            }, 

            new MVCViewArgument() {

                Name = @"languageId",

                Value = this.Model.LanguageId

            }, 

            new MVCViewArgument() {

                Name = @"scopeId",

                Value = this.Model.ScopeId

            }, 

            new MVCViewArgument() {

                Name = @"languageCode",

                Value = this.Model.LanguageCode

            }, 

            new MVCViewArgument() {

                Name = @"allWords2Search",

                Value = new MVCViewFormElementArgumentValue() { Element = () => { return this._txtAllWords2SearchAdvanced; } }

            }, 

            new MVCViewArgument() {

                Name = @"pageNumber",

                Value = new StringValueWrapper(this.Model.PageNumber.ToString())

            }, 

            new MVCViewArgument() {

                Name = @"startIndex",

                Value = new StringValueWrapper(this.Model.StartIndex.ToString())

            }, 

            new MVCViewArgument() {

                Name = @"startIdx",

                Value = new StringValueWrapper(this.Model.StartIndex.ToString())

            }, 

            new MVCViewArgument() {

                Name = @"endIndex",

                Value = new StringValueWrapper(this.Model.EndIndex.ToString())

            }, 

            new MVCViewArgument() {

                Name = @"endIdx",

                Value = new StringValueWrapper(this.Model.EndIndex.ToString())

            }, 

            new MVCViewArgument() {

                Name = @"currentPagingStyle",

                Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())

            }, 

            new MVCViewArgument() {

                Name = @"displayAdvancedParams",

                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {

    AvoidCommas = true

                }, 

    AvoidEncode = true

            }, 

            new MVCViewArgument() {

                Name = @"orderParam",

                Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())

            }, 

            new MVCViewArgument() {

                Name = @"searchExecuted",

                Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())

            }, 

            new MVCViewArgument() {

                Name = @"code",

                Value = new MVCViewFormElementArgumentValue() { Element = () => { return this._txtCode; } }

            }, 

            new MVCViewArgument() {

                Name = @"groupType",

                Value = new MVCViewFormElementArgumentValue() { Element = () => { return this._selGroupType; } }

            });
        }

        /// <summary>
        /// The view element fields are protected and never assigned here, so derived code must
        /// create them. Any of them still null stays null wherever it is read.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _tblMainTable;

        protected MVCViewTableRow _tblMainTableTrRowTop;

        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

        /// <summary>
        /// Typed by PerpectiveFoldersEnum, the same enum that GetPerpectiveFoldersSelectedItem
        /// returns, so the toolbar and that method share one set of values.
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

        /// <summary>
        /// Of the two search text boxes, only the advanced one is bound to the allWords2Search
        /// argument; this one is not referenced by GetAllMvcViewArguments.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;

        protected MVCViewTextBox _txtAllWords2SearchAdvanced;

        /// <summary>
        /// Read lazily by the "code" argument, so it must be assigned before the argument
        /// collection is resolved.
        /// </summary>
        protected MVCViewTextBox _txtCode;

        /// <summary>
        /// Read lazily by the "groupType" argument, with the same assignment-order requirement as
        /// _txtCode.
        /// </summary>
        protected MVCViewSelect _selGroupType;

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
        /// The static result grid and the dynamic custom-query grid below each carry their own
        /// change-paging-style link, so a change to paging behaviour may need to touch both.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

        /// <summary>
        /// A dynamic grid held separately from the fixed result grid above it.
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

        /// <summary>
        /// The three link-box widgets (options, folders, tools) each sit in their own cell,
        /// separated by the two separator cells.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;

        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;

        /// <summary>
        /// The two perspective links are declared right after the folders box.
        /// </summary>
        protected MVCViewLink _lnkLastModifiedSentenceGroupsPerspectiveBoxLink;

        protected MVCViewLink _lnkAllSentenceGroupsPerspectiveBoxLink;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;

        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;

        /// <summary>
        /// The export and upload links are declared right after the tools box.
        /// </summary>
        protected MVCViewLink _lnkExportDataAsExcelBoxLink;

        protected MVCViewLink _lnkUploadFileBoxLink;

        /// <summary>
        /// Returns null unless overridden; a derived class supplies the selected folder, and
        /// callers must handle the null case.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem() {

            // Null here means no folder item is selected.
            return null;

        }



        #endregion ControllerGenerationArea

        /// <summary>
        /// A second nullable perspective, held next to _currentPerspective; both start as null.
        /// </summary>
        private GroupLanguageManagementPerspectiveEnum? _givenPerspective;

        /// <summary>
        /// The fields prefixed _index repeat the argument names of GetAllMvcViewArguments
        /// (languageId through groupType), each one nullable or a reference type so it can stay
        /// unset.
        /// </summary>
        private long? _indexLanguageId;

        private long? _indexScopeId;

        private string _indexLanguageCode;

        private string _indexAllWords2Search;

        private int? _indexPageNumber;

        private long? _indexStartIdx;

        private long? _indexEndIdx;

        /// <summary>
        /// Stored as a nullable int, whereas the view argument sends CurrentPagingStyle as text.
        /// </summary>
        private int? _indexCurrentPagingStyle;

        private bool? _indexDisplayAdvancedParams;

        /// <summary>
        /// Uses the same order type as the orderParam argument, which is read from
        /// Model.SearchCriteria.Value.OrderParam.
        /// </summary>
        private SentenceGroupIndexedSearchOrderParamDataContract? _indexOrderParam;

        private bool? _indexSearchExecuted;

        private string _indexCode;

        private SentenceGroupTypeDataContract? _indexGroupType;

        /// <summary>
        /// The _changePagingStyle set repeats the same thirteen names as the _index set, in the
        /// same order.
        /// </summary>
        private long? _changePagingStyleLanguageId;

        private long? _changePagingStyleScopeId;

        private string _changePagingStyleLanguageCode;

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
        /// The _resultListGoToPage set again holds the full thirteen names, like _index and
        /// _changePagingStyle.
        /// </summary>
        private long? _resultListGoToPageLanguageId;

        private long? _resultListGoToPageScopeId;

        private string _resultListGoToPageLanguageCode;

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

        /// <summary>
        /// The _resetSearchAjax set keeps only language id, scope id and language code, with no
        /// search or paging values.
        /// </summary>
        private long? _resetSearchAjaxLanguageId;

        private long? _resetSearchAjaxScopeId;

        private string _resetSearchAjaxLanguageCode;

        /// <summary>
        /// The save-search set adds a popup model key ahead of the full thirteen search and paging
        /// names.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;

        private long? _saveSearchAjaxLanguageId;

        private long? _saveSearchAjaxScopeId;

        private string _saveSearchAjaxLanguageCode;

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

        /// <summary>
        /// The _quickSearchAjax set has five members: language, scope, code, search words and the
        /// advanced-params flag. It carries no paging, order or code/group-type filters.
        /// </summary>
        private long? _quickSearchAjaxLanguageId;

        private long? _quickSearchAjaxScopeId;

        private string _quickSearchAjaxLanguageCode;

        private string _quickSearchAjaxAllWords2Search;

        private bool? _quickSearchAjaxDisplayAdvancedParams;

        /// <summary>
        /// The _advancedSearchAjax set carries the full thirteen names, including the code and
        /// group type filters that the quick set lacks.
        /// </summary>
        private long? _advancedSearchAjaxLanguageId;

        private long? _advancedSearchAjaxScopeId;

        private string _advancedSearchAjaxLanguageCode;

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

        /// <summary>
        /// The folder fields pair the language context with a folder name and a folder code.
        /// </summary>
        private long? _folderLanguageId;

        private long? _folderScopeId;

        private string _folderLanguageCode;

        private string _folderFolderName;

        private string _folderFolderCode;

        /// <summary>
        /// The _deleteFolder set has the same five members as the _folder set.
        /// </summary>
        private long? _deleteFolderLanguageId;

        private long? _deleteFolderScopeId;

        private string _deleteFolderLanguageCode;

        private string _deleteFolderFolderName;

        private string _deleteFolderFolderCode;

        /// <summary>
        /// The import fields hold a popup model key plus language code and id.
        /// </summary>
        private string _importpopupModelKey;

        private string _importLanguageCode;

        private long? _importLanguageId;

        /// <summary>
        /// The _importPost fields add a file id and a format to the language pair.
        /// </summary>
        private string _importPostFileId;

        private string _importPostFormat;

        private string _importPostLanguageCode;

        private long? _importPostLanguageId;

        /// <summary>
        /// A list of strings held alongside the single fixed ScreenCode; it starts as null until
        /// assigned.
        /// </summary>
        private List<String> availableScreenCodes;

    }

}
