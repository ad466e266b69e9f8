/*
 * Holds the generated half of the horizontal language management screen controller: identity
 * values for the screen, backing fields for the parameters of each search and folder action, the
 * element fields that make up the page layout, and the argument list the view sends back. The
 * class is abstract and partial and builds on TranslatorManagementControllerBase typed to
 * HorizontalLanguageManagementModel, so a derived class completes it and can override the virtual
 * hook that picks the toolbar folder. Most argument values are read from the model at the moment
 * GetAllMvcViewArguments runs, but form-bound arguments reach their element fields through lambdas
 * each time they are evaluated. Before elements are initialized, the bulk action screen code is
 * registered on the parent controller if there is one, otherwise on this controller.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Archive.Client;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class HorizontalLanguageManagementControllerGenerated : Fenlalio.Translator.Mvc.TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementModel>
    {
        #region Constants

        /// <summary>
        /// AREA_NAME, CONTROLLER_NAME and VIEW_NAME are returned unchanged by the AreaName,
        /// ControllerName and ViewName overrides; controller and view share the same name here.
        /// </summary>
        private const string AREA_NAME = "Core";
        private const string CONTROLLER_NAME = "HorizontalLanguageManagement";
        private const string VIEW_NAME = "HorizontalLanguageManagement";

        #endregion

        #region Fields
        
        /// <summary>
        /// Two nullable perspective slots, one named current and one named given; both start as
        /// null, since nothing in this class assigns them.
        /// </summary>
        private HorizontalLanguageManagementPerspectiveEnum? _currentPerspective;
        private HorizontalLanguageManagementPerspectiveEnum? _givenPerspective;
        
        /// <summary>
        /// Each group of fields below shares one prefix (index, changePagingStyle,
        /// resultListGoToPage, saveSearchAjax, advancedSearchAjax) and repeats the same search
        /// state: the free-text words, the paging values (page number, start and end index, paging
        /// style), whether advanced parameters are shown, the sort order, whether a search has run,
        /// and the name, code and state filters.
        /// </summary>
        private String _indexAllWords2Search;
        private Int32? _indexPageNumber;
        private Int64? _indexStartIdx;
        private Int64? _indexEndIdx;
        private Int32? _indexCurrentPagingStyle;
        private Boolean? _indexDisplayAdvancedParams;
        private HorizontalLanguageIndexedSearchOrderParamDataContract? _indexOrderParam;
        private Boolean? _indexSearchExecuted;
        private String _indexName;
        private String _indexCode;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _indexState;
        
        /// <summary>
        /// Same set of search values as the index group, but kept under the changePagingStyle
        /// prefix, so each action has its own copy rather than sharing one.
        /// </summary>
        private String _changePagingStyleAllWords2Search;
        private Int32? _changePagingStylePageNumber;
        private Int64? _changePagingStyleStartIdx;
        private Int64? _changePagingStyleEndIdx;
        private Int32? _changePagingStyleCurrentPagingStyle;
        private Boolean? _changePagingStyleDisplayAdvancedParams;
        private HorizontalLanguageIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private Boolean? _changePagingStyleSearchExecuted;
        private String _changePagingStyleName;
        private String _changePagingStyleCode;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _changePagingStyleState;
        
        /// <summary>
        /// Search values kept separately for moving the result list to another page; the paging
        /// fields here are the ones that action would carry.
        /// </summary>
        private String _resultListGoToPageAllWords2Search;
        private Int32? _resultListGoToPagePageNumber;
        private Int64? _resultListGoToPageStartIdx;
        private Int64? _resultListGoToPageEndIdx;
        private Int32? _resultListGoToPageCurrentPagingStyle;
        private Boolean? _resultListGoToPageDisplayAdvancedParams;
        private HorizontalLanguageIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private Boolean? _resultListGoToPageSearchExecuted;
        private String _resultListGoToPageName;
        private String _resultListGoToPageCode;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _resultListGoToPageState;
        
        /// <summary>
        /// Besides the usual search values, this group holds a popup model key, which is the only
        /// field of the group exposed through the public SaveSearchAjaxPopupModelKey property.
        /// </summary>
        private String _saveSearchAjaxPopupModelKey;
        private String _saveSearchAjaxAllWords2Search;
        private Int32? _saveSearchAjaxPageNumber;
        private Int64? _saveSearchAjaxStartIdx;
        private Int64? _saveSearchAjaxEndIdx;
        private Int32? _saveSearchAjaxCurrentPagingStyle;
        private Boolean? _saveSearchAjaxDisplayAdvancedParams;
        private HorizontalLanguageIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private Boolean? _saveSearchAjaxSearchExecuted;
        private String _saveSearchAjaxName;
        private String _saveSearchAjaxCode;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _saveSearchAjaxState;
        
        /// <summary>
        /// The quick search group has only the free-text words and the advanced-parameters flag,
        /// unlike the fuller groups around it.
        /// </summary>
        private String _quickSearchAjaxAllWords2Search;
        private Boolean? _quickSearchAjaxDisplayAdvancedParams;
        
        /// <summary>
        /// Full search state for the advanced search action, mirroring the field shape of the index
        /// group.
        /// </summary>
        private String _advancedSearchAjaxAllWords2Search;
        private Int32? _advancedSearchAjaxPageNumber;
        private Int64? _advancedSearchAjaxStartIdx;
        private Int64? _advancedSearchAjaxEndIdx;
        private Int32? _advancedSearchAjaxCurrentPagingStyle;
        private Boolean? _advancedSearchAjaxDisplayAdvancedParams;
        private HorizontalLanguageIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private Boolean? _advancedSearchAjaxSearchExecuted;
        private String _advancedSearchAjaxName;
        private String _advancedSearchAjaxCode;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _advancedSearchAjaxState;
        
        /// <summary>
        /// Folder name and code pairs for the folder and delete-folder actions; both pairs are
        /// exposed as public read/write properties further down.
        /// </summary>
        private String _folderFolderName;
        private String _folderFolderCode;
        
        private String _deleteFolderFolderName;
        private String _deleteFolderFolderCode;

        #endregion

        #region Controls
        
#pragma warning disable 169
        /// <summary>
        /// Element fields name their place in the layout by joining the names of their ancestors,
        /// e.g. _tblMainTableTrRowTopTdCell1 is cell 1 of the top row of the main table. The top
        /// row holds the perspective folders toolbar, with a create button, a close-popup button
        /// and a back link.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        protected MVCViewToolBarWidget<HorizontalLanguageManagementControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        /// <summary>
        /// The middle row holds the search widget with its text boxes, state select and buttons, a
        /// title row, a row for the friendly search text with reset and save links, and a grid row
        /// with the result grid plus a dynamic grid for custom query results, each with a paging
        /// style link.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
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
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        /// <summary>
        /// The bottom row holds three link boxes side by side, separated by separator cells:
        /// options (create, activate, deactivate, delete), folders (last modified and all
        /// horizontal languages perspectives) and tools.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewLink _lnkCreateBoxLink;
        protected MVCViewLink _lnkActivateBoxLink;
        protected MVCViewLink _lnkDeactivateBoxLink;
        protected MVCViewLink _lnkDeleteBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected MVCViewLink _lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink;
        protected MVCViewLink _lnkAllHorizontalLanguagesPerspectiveBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
#pragma warning restore 169

        #endregion

        #region Overrides

        /// <summary>
        /// ReleaseName, AREA_NAME and CONTROLLER_NAME joined with dots give the ScreenCode value:
        /// "Translator" + "." + "Core" + "." + "HorizontalLanguageManagement". Every entry in
        /// availableScreenCodes starts with the same "Translator.Core." prefix.
        /// </summary>
        public override String ReleaseName
        {
            get { return "Translator"; }
        }

        public override String AreaName
        {
            get { return AREA_NAME; }
        }

        public override String ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override String ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// This literal does not read the name properties, so renaming the release, area or
        /// controller means editing it by hand to keep the two in step.
        /// </summary>
        public override String ScreenCode
        {
            get { return "Translator.Core.HorizontalLanguageManagement"; }
        }

        /// <summary>
        /// Returns false, so this controller reports to its base class that model storage is not
        /// enabled.
        /// </summary>
        public override Boolean ModelStorageEnabled
        {
            get { return false; }
        }

        #endregion
        
        #region Mappings

        #region MVCViewArgument Mapping

        /// <summary>
        /// Builds the named arguments the view passes back to the controller. Model-based values
        /// are turned into strings with ToString when this method runs, so they capture the model
        /// as it is at that moment. The start and end index are each sent under two names
        /// (startIndex and startIdx, endIndex and endIdx) with identical values, so readers of
        /// either name get the same number.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            return new MVCViewArgumentCollection(new MVCViewArgument[] {
				new MVCViewArgument()
				{
					// The allWords2Search, name, code and state arguments use lambdas that return
					// the element field when they are called, so those fields may be assigned
					// after this collection is built. allWords2Search is bound to the advanced
					// text box, not the quick one. displayAdvancedParams is a literal jQuery
					// expression that checks whether #trAdvancedSearchParams is visible in the
					// browser; AvoidEncode keeps the script text from being encoded, and
					// AvoidCommas is set on that literal. orderParam is read through
					// Model.SearchCriteria.Value.
					Name = "perspective",
					Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
				},
				new MVCViewArgument()
				{
					Name = "initAction",
					Value = new StringValueWrapper(this.Model.InitAction.ToString()),
				},
				new MVCViewArgument()
				{
					Name = "allWords2Search",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => { return this._txtAllWords2SearchAdvanced; },
					},
				},
				new MVCViewArgument()
				{
					Name = "pageNumber",
					Value = new StringValueWrapper(this.Model.PageNumber.ToString()),
				},
				new MVCViewArgument()
				{
					Name = "startIndex",
					Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
				},
				new MVCViewArgument()
				{
					Name = "startIdx",
					Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
				},
				new MVCViewArgument()
				{
					Name = "endIndex",
					Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
				},
				new MVCViewArgument()
				{
					Name = "endIdx",
					Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
				},
				new MVCViewArgument()
				{
					Name = "currentPagingStyle",
					Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
				},
				new MVCViewArgument()
				{
					Name = "displayAdvancedParams",
					Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
					AvoidEncode = true,
				},
				new MVCViewArgument()
				{
					Name = "orderParam",
					Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
				},
				new MVCViewArgument()
				{
					Name = "searchExecuted",
					Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()),
				},
				new MVCViewArgument()
				{
					Name = "name",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => { return this._txtName; },
					},
				},
				new MVCViewArgument()
				{
					Name = "code",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => { return this._txtCode; },
					},
				},
				new MVCViewArgument()
				{
					Name = "state",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => { return this._selState; },
					},
				}
            });
        }
        
        #endregion

        #region Screen ViewModel Mapping

        /// <summary>
        /// Plain get/set wrappers over the popup model key and the folder and delete-folder name
        /// and code fields, with no checks or conversions.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }        public string FolderFolderName
        {
            get { return _folderFolderName; }
            set { _folderFolderName = value; }
        }        public string FolderFolderCode
        {
            get { return _folderFolderCode; }
            set { _folderFolderCode = value; }
        }        public string DeleteFolderFolderName
        {
            get { return _deleteFolderFolderName; }
            set { _deleteFolderFolderName = value; }
        }        public string DeleteFolderFolderCode
        {
            get { return _deleteFolderFolderCode; }
            set { _deleteFolderFolderCode = value; }
        }
        
        #endregion

        #region Custom List Mapping

        /// <summary>
        /// Returns null in this class; because it is virtual, a derived controller can override it
        /// to return a PerpectiveFoldersEnum value for the toolbar.
        /// </summary>
        protected virtual HorizontalLanguageManagementControllerGenerated.PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }
        
        #endregion

        #endregion

        #region Backward Compatibility

        /// <summary>
        /// The base implementation runs first, then the bulk action screen code is added, so base
        /// setup is finished before this registration.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();

            // When this controller is nested under a parent, the code goes into the parent's
            // IncludedScreenCodes instead of this controller's own list.
            if (this.ParentController != null)
            {
                this.ParentController.IncludedScreenCodes.AddIfNew("Translator.Core.HorizontalLanguageManagementBulkAction");
            }
            else
            {
                this.IncludedScreenCodes.AddIfNew("Translator.Core.HorizontalLanguageManagementBulkAction");
            }
        }

        #endregion
		    
        #region Available ScreenCodes

        /// <summary>
        /// Private list of 18 screen codes tied to this screen: view, create, update, delete and
        /// localization for horizontal languages, box and folder management, the folder list item,
        /// the visibility trigger, the bulk action code registered in OnBeforeInitializeElements,
        /// and the performance screen.
        /// </summary>
        private List<String> availableScreenCodes = new List<String>()
        {
            "Translator.Core.ViewHorizontalLanguage", 
            "Translator.Core.ViewHorizontalLanguageManagement", 
            "Translator.Core.ViewHorizontalLanguageManagementNoFolder", 
            "Translator.Core.ViewHorizontalLanguageManagementFolderLastModifiedHorizontalLanguage", 
            "Translator.Core.ViewHorizontalLanguageManagementFolderAllHorizontalLanguage", 
            "Translator.Core.CreateHorizontalLanguageManagement", 
            "Translator.Core.UpdateHorizontalLanguageManagement", 
            "Translator.Core.UpdateHorizontalLanguageLocalization", 
            "Translator.Core.DeleteHorizontalLanguageManagement", 
            "Translator.Core.CreateHorizontalLanguageManagementBox", 
            "Translator.Core.DeleteHorizontalLanguageManagementBox", 
            "Translator.Core.CreateHorizontalLanguageManagementFolder", 
            "Translator.Core.UpdateHorizontalLanguageManagementFolder", 
            "Translator.Core.DeleteHorizontalLanguageManagementFolder", 
            "Translator.Core.HorizontalLanguageManagementFolderListItem", 
            "Translator.Core.VisibilityTrigger", 
            "Translator.Core.HorizontalLanguageManagementBulkAction", 
            "Translator.Core.ViewPerformanceScreen"        };
        
        #endregion
    }
}
