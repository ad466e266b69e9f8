/*
 * Declares the abstract base controller for the DocumentManagementBulkAction page of the Documents
 * area, built on AlneDexMVCManagementControllerBase with DocumentManagementBulkActionModel as its
 * model. Its protected fields hold the page's view elements: a form, a main table with top, middle
 * and bottom rows, a search widget with filter inputs, title spans, a result grid with paging
 * links, and two toolbars with the same buttons. GetPerpectiveFoldersSelectedItem reads the
 * model's current perspective and turns it into a toolbar item, so the Delete and
 * DownloadMultipleDocuments perspectives each select one entry of PerpectiveFoldersEnum. Three
 * overridden properties return fixed strings for the release, view and screen. Private fields are
 * grouped by an action prefix, and each group keeps its own nullable slot for each search
 * parameter.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated {
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Xml.Schema;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.CertificateValidator.Client;
    using AlneDex.Archive.Client;

    
    /// <summary>
    /// This class defines the base 'Controller' for the DocumentManagementBulkActionControllerGenerated class.
    /// This Controller manages the elements contained in the 'DocumentManagementBulkAction' page of the 'Documents' area.
    /// This Controller also handles the following Model instance: 'Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionModel'
    /// </summary>
    public abstract partial class DocumentManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionModel> {
        
        /// <summary>
        /// Area name which refers to the package of all controllers.
        /// </summary>
        
        /// <summary>
        /// Controller name which refers to all views that can be reached from this controller.
        /// </summary>
        private const string CONTROLLER_NAME = "DocumentManagementBulkAction";
        
        /// <summary>
        /// The default view name handled by this controller and used, by default when a view name is not specified.
        /// </summary>
        private const string VIEW_NAME = "DocumentManagementBulkAction";
        
        /// <summary>
        /// Nullable, so "no perspective" stays distinct from every enum member.
        /// GetPerpectiveFoldersSelectedItem reads base.Model.CurrentPerspective and not this field,
        /// so assigning this field does not change what that method returns.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionPerspectiveEnum> _currentPerspective;
        
        /// <summary>
        /// Nullable in the same way, so a missing init action can be told apart from the enum's
        /// default member.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionInitActionEnum> _currentInitAction;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Most layout fields below follow one naming rule: a child's name is its parent's field
        /// name plus its own suffix. For example, _tblMainTableTrRowTopTdCell1 sits under
        /// _tblMainTableTrRowTop, which sits under _tblMainTable. The filter inputs and buttons
        /// from _txtAllWords2Search to _lnkAdvancedSearch keep only their short names.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        
        /// <summary>
        /// The toolbar is generic over PerpectiveFoldersEnum, the same type that
        /// GetPerpectiveFoldersSelectedItem returns. Its selected item can therefore be given
        /// directly as a member of that enum.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<DocumentManagementBulkActionControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        
        /// <summary>
        /// These button names match the TopDelete and TopDownloadMultipleDocuments members that
        /// GetPerpectiveFoldersSelectedItem returns for the Delete and DownloadMultipleDocuments
        /// perspectives.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDownloadMultipleDocuments;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        
        /// <summary>
        /// Search widget of the middle row. The short-named text boxes, radio group, buttons and
        /// links that follow are declared separately and are not nested under this field's name.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        
        /// <summary>
        /// Free-text input. Its suffix matches the AllWords2Search slot in every action group
        /// below, including the two-field quickSearchAjax group.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
        
        
        
        
        
        
        
        /// <summary>
        /// Unlike its neighbours, this field has no leading underscore, so code must refer to it as
        /// spnDocClassifSpan exactly as written.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnDocClassifSpan;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDescription;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtName;
        
        /// <summary>
        /// Radio group for the signed filter. The matching IsSigned slots below are
        /// Nullable&lt;bool&gt;, so they can hold "not set" as well as true or false.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgIsSigned;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtUserCode;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtOwnerCode;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtOwnerType;
        
        /// <summary>
        /// Two separate buttons, Go and Search. Each needs its own wiring, since neither field
        /// refers to the other.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
        
        /// <summary>
        /// Links that collapse the fields and switch to advanced search. Their state matches the
        /// DisplayAdvancedParams slot kept by each action group below.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        
        /// <summary>
        /// Title spans for advanced search, quick search, the "filtering over" label, and the grid
        /// title with its closing part. They share one cell, so they are declared in a single row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        
        /// <summary>
        /// Result text of the friendly search row. It is an MVCViewSpanEllipsis rather than a plain
        /// MVCViewSpan, unlike the other spans here.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        
        /// <summary>
        /// Links to reset and save the search. The save link's name matches the saveSearchAjax
        /// action group below.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        
        /// <summary>
        /// Two fields share the LnkLinkChangePagingStyle suffix: this one under the grid cell and
        /// another under the grid itself. A change to paging links may need to touch both.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        
        /// <summary>
        /// Result grid. It comes from the MvcLib.ViewElements namespace itself, not from its
        /// Elements or Widgets sub-namespaces like the other fields.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        
        /// <summary>
        /// Bottom toolbar, typed by the same PerpectiveFoldersEnum as the top one and holding the
        /// same three buttons and back link. A selection from GetPerpectiveFoldersSelectedItem fits
        /// either toolbar, and items added to one usually need mirroring in the other.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<DocumentManagementBulkActionControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        
        /// <summary>
        /// The bottom toolbar's buttons keep the Top prefix (BtnTopDelete,
        /// BtnTopDownloadMultipleDocuments) even though they sit in the bottom row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDownloadMultipleDocuments;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        
        /// <summary>
        /// Turns base.Model.CurrentPerspective into a toolbar item. Delete fails the outer test and
        /// returns TopDelete. DownloadMultipleDocuments passes the outer test, fails the inner one
        /// and returns TopDownloadMultipleDocuments. Any other value passes both tests and returns
        /// null, meaning no item is selected. The model is read on each call, so the result follows
        /// the model at call time. As the method is protected virtual, a subclass can override the
        /// mapping.
        /// </summary>
        protected virtual System.Nullable<DocumentManagementBulkActionControllerGenerated.PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem() {
            // The two tests compare against different members, so swapping their order would not
            // change the result for any perspective.
            if ((base.Model.CurrentPerspective != Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionPerspectiveEnum.Delete)) {
                if ((base.Model.CurrentPerspective != Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionPerspectiveEnum.DownloadMultipleDocuments)) {
                    // The default of a Nullable is null, so callers must handle the case where no
                    // toolbar item is selected.
                    return default(System.Nullable<DocumentManagementBulkActionControllerGenerated.PerpectiveFoldersEnum>);
                }
                else {
                    return new System.Nullable<DocumentManagementBulkActionControllerGenerated.PerpectiveFoldersEnum>(DocumentManagementBulkActionControllerGenerated.PerpectiveFoldersEnum.TopDownloadMultipleDocuments);
                }
            }
            else {
                return new System.Nullable<DocumentManagementBulkActionControllerGenerated.PerpectiveFoldersEnum>(DocumentManagementBulkActionControllerGenerated.PerpectiveFoldersEnum.TopDelete);
            }
        }
        
        #region Properties
        
        /// <summary>
        /// A fixed release name. It also forms the first dotted part of ScreenCode.
        /// </summary>
        public override string ReleaseName {
            get {
                return "CommonLibrary";
            }
        }
        
        
        
        /// <summary>
        /// Returns a literal equal to VIEW_NAME instead of the constant, so renaming the view means
        /// changing both.
        /// </summary>
        public override string ViewName {
            get {
                return "DocumentManagementBulkAction";
            }
        }
        
        /// <summary>
        /// Dotted code made of release, area and view: "CommonLibrary" + "Documents" +
        /// "DocumentManagementBulkAction". It is a fixed literal, so it does not follow later
        /// changes to ReleaseName or ViewName.
        /// </summary>
        public override string ScreenCode {
            get {
                return "CommonLibrary.Documents.DocumentManagementBulkAction";
            }
        }
        
        #endregion Properties

        /// <summary>
        /// Delete group. It and the downloadMultipleDocuments, changePagingStyle,
        /// resultListGoToPage and advancedSearchAjax groups each declare the same seventeen slots,
        /// from AllWords2Search to OwnerType. Because each action has its own copy, a value kept
        /// for one action does not overwrite another's. The strings start as null and the
        /// value-type slots are Nullable, so every slot starts with no value until it is assigned.
        /// </summary>
        private string _deleteAllWords2Search;

        /// <summary>
        /// Page number as int, while the start and end indexes below are long. Index positions past
        /// the int range still fit.
        /// </summary>
        private System.Nullable<int> _deletePageNumber;

        private System.Nullable<long> _deleteStartIdx;

        private System.Nullable<long> _deleteEndIdx;

        /// <summary>
        /// Paging style is stored as a plain Nullable&lt;int&gt;, not as an enum, so any integer
        /// can be held here.
        /// </summary>
        private System.Nullable<int> _deleteCurrentPagingStyle;

        private System.Nullable<bool> _deleteDisplayAdvancedParams;

        /// <summary>
        /// The order parameter is wrapped in Nullable, which the language allows only for value
        /// types. DocumentIndexedSearchOrderParamDataContract must therefore be a struct or an
        /// enum.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchOrderParamDataContract> _deleteOrderParam;

        /// <summary>
        /// Nullable&lt;bool&gt;, so "not known" can be told apart from false.
        /// </summary>
        private System.Nullable<bool> _deleteSearchExecuted;

        private string _deleteFileId;

        /// <summary>
        /// The DocClassificationUI and DocClassificationUIText slots come as a pair in every group.
        /// Code that sets one would normally set the other.
        /// </summary>
        private string _deleteDocClassificationUI;

        private string _deleteDocClassificationUIText;

        private string _deleteDescription;

        private string _deleteName;

        /// <summary>
        /// Keeps the signed filter's third state (null) alongside true and false, matching the
        /// _rdbgIsSigned radio group.
        /// </summary>
        private System.Nullable<bool> _deleteIsSigned;

        private string _deleteUserCode;

        private string _deleteOwnerCode;

        private string _deleteOwnerType;

        /// <summary>
        /// DownloadMultipleDocuments group, with the same seventeen slots in the same order as the
        /// delete group.
        /// </summary>
        private string _downloadMultipleDocumentsAllWords2Search;

        private System.Nullable<int> _downloadMultipleDocumentsPageNumber;

        private System.Nullable<long> _downloadMultipleDocumentsStartIdx;

        private System.Nullable<long> _downloadMultipleDocumentsEndIdx;

        private System.Nullable<int> _downloadMultipleDocumentsCurrentPagingStyle;

        private System.Nullable<bool> _downloadMultipleDocumentsDisplayAdvancedParams;

        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchOrderParamDataContract> _downloadMultipleDocumentsOrderParam;

        private System.Nullable<bool> _downloadMultipleDocumentsSearchExecuted;

        private string _downloadMultipleDocumentsFileId;

        private string _downloadMultipleDocumentsDocClassificationUI;

        private string _downloadMultipleDocumentsDocClassificationUIText;

        private string _downloadMultipleDocumentsDescription;

        private string _downloadMultipleDocumentsName;

        private System.Nullable<bool> _downloadMultipleDocumentsIsSigned;

        private string _downloadMultipleDocumentsUserCode;

        private string _downloadMultipleDocumentsOwnerCode;

        private string _downloadMultipleDocumentsOwnerType;

        /// <summary>
        /// ChangePagingStyle group. Its CurrentPagingStyle slot sits next to the same filter slots,
        /// so a paging change can keep the active filters.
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
        /// ResultListGoToPage group. Along with the filters, it keeps PageNumber and the
        /// StartIdx/EndIdx range.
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
        /// SaveSearchAjax group. It is the only group with a PopupModelKey slot, declared before
        /// its otherwise standard seventeen slots.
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
        /// QuickSearchAjax group. It keeps only two slots, the free-text words and the
        /// advanced-params flag, and none of the paging, ordering or field filters.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;

        private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;

        /// <summary>
        /// AdvancedSearchAjax group, with the full seventeen slots, including every field filter
        /// and the order parameter.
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
        /// Has no initializer, so it is null until something assigns a list to it.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
    }
}
