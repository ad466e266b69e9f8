/*
 * Defines an abstract controller base for a document management screen, built on
 * AlneDexMVCManagementControllerBase with DocumentManagementModel as its model type. It supplies
 * the view name and screen code that the base class asks for through two overridden properties. It
 * also exposes a virtual hook, GetPerpectiveFoldersSelectedItem, whose default returns null.
 * Protected fields hold one reference per element of the screen layout (a main form and a table
 * split into top, middle and bottom rows, with toolbar, search controls, grid link and option
 * boxes) so derived controllers can reach them. Private nullable fields, grouped by name prefix,
 * hold parameter values, and being abstract the class is used only through a derived controller.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated {
    
    
    public abstract partial class DocumentManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementModel> {
        
        
        /// <summary>
        /// Holds the same text as VIEW_NAME, but the two are separate constants, so changing one
        /// leaves the other as it was.
        /// </summary>
        private const string CONTROLLER_NAME = "DocumentManagement";
        
        /// <summary>
        /// ViewName returns this constant unchanged, so editing it here is what changes the view
        /// name reported to the base class.
        /// </summary>
        private const string VIEW_NAME = "DocumentManagement";
        
        /// <summary>
        /// Nullable, so a perspective that has not been set is held as null rather than as one of
        /// the enum's members.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementPerspectiveEnum> _currentPerspective;

        
        /// <summary>
        /// Form element for the screen. Element fields are protected and not readonly, so derived
        /// controllers can both read and reassign them.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Names of nested layout fields are built by appending each element's own name to its
        /// parent's, so _tblMainTableTrRowTop is named as a row of this table and
        /// _tblMainTableTrRowTopTdCell1 as a cell of that row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        
        /// <summary>
        /// Toolbar widget typed by the nested PerpectiveFoldersEnum, the same enum type that
        /// GetPerpectiveFoldersSelectedItem returns as its nullable result.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<DocumentManagementControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        
        /// <summary>
        /// By the naming scheme this button and the link below are children of the toolbar widget
        /// in the top row's first cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        
        /// <summary>
        /// Middle row of the main table; by their name paths, the widget row, separator rows, title
        /// row, friendly text row and grid row all sit under its first cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        
        
        
        
        
        /// <summary>
        /// Lookup for the document classification; like the other short-named controls, its name
        /// carries no parent path, so its place in the layout cannot be read from the name.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpDocClassificationUI;
        
        
        
        /// <summary>
        /// Button named after the same classification UI as _lkpDocClassificationUI.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnDocClassificationUIButton;
        
        /// <summary>
        /// Unlike every other element field it has no leading underscore, so derived code must use
        /// the name spnDocClassifSpan exactly as written.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnDocClassifSpan;
        
        
        
        
        
        
        
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        
        /// <summary>
        /// Four spans share the title row cell, named for an advanced search title, a quick search
        /// title, a filtering-over text and a grid title end.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        
        /// <summary>
        /// Uses MVCViewSpanEllipsis rather than the plain MVCViewSpan used by the other span
        /// fields.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        
        /// <summary>
        /// The reset and save-search links share the buttons cell that sits beside the search text
        /// cell in the friendly search table's first row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        
        
        
        
        /// <summary>
        /// Link for the grid's paging style; its name starts with grdCustomQueryResultGrid rather
        /// than with the table path used by the surrounding layout fields.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        
        /// <summary>
        /// Bottom row; its cell holds a nested form table whose boxes row carries an options cell,
        /// a separator cell and a folders cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        
        /// <summary>
        /// Link box widget in the options cell; the upload, delete and download-multiple-documents
        /// links are declared alongside it with short names.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkUploadBoxLink;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkDeleteBoxLink;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkDownloadMultipleDocumentsBoxLink;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        
        
        
        
        
        
        
        
        /// <summary>
        /// Like _currentPerspective this is nullable, so an absent given perspective stays distinct
        /// from every enum member.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementPerspectiveEnum> _givenPerspective;
        
        /// <summary>
        /// Fields from here on hold parameter values, one group per name prefix; the index,
        /// changePagingStyle, resultListGoToPage and advancedSearchAjax groups each repeat the same
        /// seventeen names, and saveSearchAjax adds PopupModelKey to them.
        /// </summary>
        private string _indexAllWords2Search;
        
        /// <summary>
        /// Value-type parameters are Nullable, so a value that was never supplied stays null
        /// instead of reading as 0 or false.
        /// </summary>
        private System.Nullable<int> _indexPageNumber;
        
        /// <summary>
        /// Start and end indexes are long while PageNumber is int, so an index can exceed
        /// int.MaxValue where a page number cannot.
        /// </summary>
        private System.Nullable<long> _indexStartIdx;
        
        private System.Nullable<long> _indexEndIdx;
        
        private System.Nullable<int> _indexCurrentPagingStyle;
        
        private System.Nullable<bool> _indexDisplayAdvancedParams;
        
        /// <summary>
        /// Nullable&lt;T&gt; only accepts value types, so
        /// DocumentIndexedSearchOrderParamDataContract must be a struct or an enum for this
        /// declaration to compile.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchOrderParamDataContract> _indexOrderParam;
        
        private System.Nullable<bool> _indexSearchExecuted;
        
        private string _indexFileId;
        
        private string _indexDocClassificationUI;
        
        private string _indexDocClassificationUIText;
        
        private string _indexDescription;
        
        private string _indexName;
        
        private System.Nullable<bool> _indexIsSigned;
        
        private string _indexUserCode;
        
        private string _indexOwnerCode;
        
        private string _indexOwnerType;
        
        /// <summary>
        /// Same seventeen names as the index group under the changePagingStyle prefix; a parameter
        /// added to one group is not added to the others, since each group is a separate set of
        /// fields.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        
        private System.Nullable<int> _changePagingStylePageNumber;
        
        private System.Nullable<long> _changePagingStyleStartIdx;
        
        private System.Nullable<long> _changePagingStyleEndIdx;
        
        private System.Nullable<int> _changePagingStyleCurrentPagingStyle;
        
        private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;
        
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchOrderParamDataContract> _changePagingStyleOrderParam;
        
        private System.Nullable<bool> _changePagingStyleSearchExecuted;
        
        private string _changePagingStyleFileId;
        
        private string _changePagingStyleDocClassificationUI;
        
        private string _changePagingStyleDocClassificationUIText;
        
        private string _changePagingStyleDescription;
        
        private string _changePagingStyleName;
        
        private System.Nullable<bool> _changePagingStyleIsSigned;
        
        private string _changePagingStyleUserCode;
        
        private string _changePagingStyleOwnerCode;
        
        private string _changePagingStyleOwnerType;
        
        /// <summary>
        /// The resultListGoToPage group again mirrors the index group name for name, including its
        /// own start and end indexes.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        
        private System.Nullable<int> _resultListGoToPagePageNumber;
        
        private System.Nullable<long> _resultListGoToPageStartIdx;
        
        private System.Nullable<long> _resultListGoToPageEndIdx;
        
        private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;
        
        private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
        
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchOrderParamDataContract> _resultListGoToPageOrderParam;
        
        private System.Nullable<bool> _resultListGoToPageSearchExecuted;
        
        private string _resultListGoToPageFileId;
        
        private string _resultListGoToPageDocClassificationUI;
        
        private string _resultListGoToPageDocClassificationUIText;
        
        private string _resultListGoToPageDescription;
        
        private string _resultListGoToPageName;
        
        private System.Nullable<bool> _resultListGoToPageIsSigned;
        
        private string _resultListGoToPageUserCode;
        
        private string _resultListGoToPageOwnerCode;
        
        private string _resultListGoToPageOwnerType;
        
        /// <summary>
        /// Only this group carries a popup model key in addition to the seventeen shared search
        /// names.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        
        private string _saveSearchAjaxAllWords2Search;
        
        private System.Nullable<int> _saveSearchAjaxPageNumber;
        
        private System.Nullable<long> _saveSearchAjaxStartIdx;
        
        private System.Nullable<long> _saveSearchAjaxEndIdx;
        
        private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;
        
        private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
        
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
        
        private System.Nullable<bool> _saveSearchAjaxSearchExecuted;
        
        private string _saveSearchAjaxFileId;
        
        private string _saveSearchAjaxDocClassificationUI;
        
        private string _saveSearchAjaxDocClassificationUIText;
        
        private string _saveSearchAjaxDescription;
        
        private string _saveSearchAjaxName;
        
        private System.Nullable<bool> _saveSearchAjaxIsSigned;
        
        private string _saveSearchAjaxUserCode;
        
        private string _saveSearchAjaxOwnerCode;
        
        private string _saveSearchAjaxOwnerType;
        
        /// <summary>
        /// The quickSearchAjax group has just two fields, the word text and the advanced-parameters
        /// flag, unlike the full seventeen of the other search groups.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        
        private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
        
        /// <summary>
        /// advancedSearchAjax repeats the full seventeen-field set, so it can hold every value the
        /// index group holds.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        
        private System.Nullable<int> _advancedSearchAjaxPageNumber;
        
        private System.Nullable<long> _advancedSearchAjaxStartIdx;
        
        private System.Nullable<long> _advancedSearchAjaxEndIdx;
        
        private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
        
        private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
        
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
        
        private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;
        
        private string _advancedSearchAjaxFileId;
        
        private string _advancedSearchAjaxDocClassificationUI;
        
        private string _advancedSearchAjaxDocClassificationUIText;
        
        private string _advancedSearchAjaxDescription;
        
        private string _advancedSearchAjaxName;
        
        private System.Nullable<bool> _advancedSearchAjaxIsSigned;
        
        private string _advancedSearchAjaxUserCode;
        
        private string _advancedSearchAjaxOwnerCode;
        
        private string _advancedSearchAjaxOwnerType;
        
        /// <summary>
        /// Folder name and code come as a pair; the deleteFolder group below holds the same pair
        /// under its own prefix.
        /// </summary>
        private string _folderFolderName;
        
        private string _folderFolderCode;
        
        private string _deleteFolderFolderName;
        
        private string _deleteFolderFolderCode;
        
        /// <summary>
        /// A single nullable long, so a document id beyond int range still fits and an absent id is
        /// null rather than 0.
        /// </summary>
        private System.Nullable<long> _downloadFileDocumentId;
        
        /// <summary>
        /// Has no initializer, so it is null until some code assigns a list.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;

        /// <summary>
        /// Override according to what you need, it is it is up for perpective's current value
        /// </summary>
        /// <returns></returns>
        protected virtual DocumentManagementControllerGenerated.PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem() {
            // The default gives null, so unless a derived class overrides this method no toolbar
            // item value is reported.
            return null;
        }
        
        
        
        
        /// <summary>
        /// Always make sure ViewName is the name of the folder(above the controller) where your Controller lies in!
        /// 
        /// The current result depends on the controller file's location, so the current value is: 'DocumentManagement'
        /// </summary>
        public override string ViewName {
            get {
                // Returns the constant directly, so every instance reports the same view name.
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Always make sure ScreenCode is correct and in ScreenManager database table with access rights for users!
        /// 
        /// The current value is 'CommonLibrary.Documents.DocumentManagement'.
        /// </summary>
        public override string ScreenCode {
            get {
                // A string literal rather than a constant like VIEW_NAME, so this getter is the
                // one place to change the screen code.
                return "CommonLibrary.Documents.DocumentManagement";
            }
        }
    }
}
