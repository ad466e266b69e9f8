/*
 * Supplies the shared base for a content item management screen's controller: fixed view name and
 * screen code, model storage in session turned off, view element fields, and empty per-action
 * parameter fields for derived and partial code to use. GetAllMvcViewArguments turns the current
 * Model and several form elements into named arguments. OnBeforeInitializeElements registers a
 * bulk-action screen code before elements are initialized. The breadcrumb is built on first use
 * and kept in _breadcrumb and ViewData. The list of breadcrumb screen codes is also built once and
 * cached, so both stay fixed for the life of a controller instance.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Entities;
using AlneDex.Services.Community.Contracts;

using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    /// <summary>
    /// Controller ContentItemManagementControllerGenerated that contains common and base functionality for derived controllers
    /// </summary>
	public abstract partial class ContentItemManagementControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementModel>
	{
        #region Identifiers

        /// <summary>
        /// Both constants hold the same text; VIEW_NAME is what the ViewName property returns.
        /// </summary>
        private const string CONTROLLER_NAME = "ContentItemManagement";
        private const string VIEW_NAME = "ContentItemManagement";

        #endregion


        #region Screen Codes




        /// <summary>
        /// Returning the view name
        /// </summary>
        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// Returning the main screen code
        /// </summary>
        public override string ScreenCode { get { return "CommonLibrary.Common.ContentItemManagement"; } }

        /// <summary>
        /// Returning the limitation to the MVC's model storage in session
        /// </summary>
        public override bool ModelStorageEnabled { get { return false; } }

        #endregion

        #region Fields

        /// <summary>
        /// Both perspective fields are nullable and start as null, so a value is present only once
        /// code assigns one.
        /// </summary>
        private ContentItemManagementPerspectiveEnum? _currentPerspective = null;
        private ContentItemManagementPerspectiveEnum? _givenPerspective;

        #endregion

        #region View elements

        /// <summary>
        /// Protected so that derived and other partial code can configure these elements; each name
        /// spells out its table, row and cell nesting in the layout.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected MVCViewLink _lnkAllPerspectiveBoxLink;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;

        #endregion

        #region MVCViewArguments

        /// <summary>
        /// Builds the full set of named arguments from the current Model and form elements, so
        /// Model must be populated before this is called.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Model values are turned into strings with ToString when this runs, but form element
            // values use lambdas, so the element is read only when the argument is resolved.
            // startIndex and startIdx both carry Model.StartIndex, and endIndex and endIdx both
            // carry Model.EndIndex, so either name is available. displayAdvancedParams is a jQuery
            // expression that checks whether #trAdvancedSearchParams is visible, and it has
            // AvoidCommas and AvoidEncode set. orderParam reads SearchCriteria.Value, so
            // SearchCriteria must have a value at this point.
            return new MVCViewArgumentCollection(new MVCViewArgument[] { 
                    new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                    new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } },
                    new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                    new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                    new MVCViewArgument() { Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                    new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                    new MVCViewArgument() { Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                    new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                    new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true},
                    new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                    new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                    new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName } },
                    new MVCViewArgument() { Name = "description", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtDescription } },
                    new MVCViewArgument() { Name = "code", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtCode } },
                    }
            );
        }

        #endregion

        #region Action parameters for 'Index'

        /// <summary>
        /// Index parameters use nullable types, so an omitted value stays null and is not confused
        /// with zero or false. The same set recurs for ChangePagingStyle, ResultListGoToPage,
        /// SaveSearchAjax and AdvancedSearchAjax.
        /// </summary>
        private string _indexAllWords2Search;
        private int? _indexPageNumber;
        private long? _indexStartIdx;
        private long? _indexEndIdx;
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        private ContentItemSearchOrderParamDataContract? _indexOrderParam;
        private bool? _indexSearchExecuted;
        private string _indexName;
        private string _indexDescription;
        private string _indexCode;

        #endregion

        #region Action parameters for 'ChangePagingStyle'

        /// <summary>
        /// ChangePagingStyle takes the same parameters as Index: search words, paging window,
        /// paging style, advanced-panel flag, order, executed flag and the name, description and
        /// code filters.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private ContentItemSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStyleName;
        private string _changePagingStyleDescription;
        private string _changePagingStyleCode;

        #endregion

        #region Action parameters for 'ResultListGoToPage'

        /// <summary>
        /// ResultListGoToPage repeats the Index parameter set, so the whole search state goes along
        /// with a page change.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private ContentItemSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageName;
        private string _resultListGoToPageDescription;
        private string _resultListGoToPageCode;

        #endregion

        #region Action parameters for 'SaveSearchAjax'

        /// <summary>
        /// popupModelKey is the one SaveSearchAjax parameter given a public property; the
        /// search-state fields that follow have none.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;

        /// <summary>
        /// Returning or assigning the SaveSearchAjax's popupModelKey parameter
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }

        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private ContentItemSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxName;
        private string _saveSearchAjaxDescription;
        private string _saveSearchAjaxCode;

        #endregion

        #region Action parameters for 'QuickSearchAjax'

        /// <summary>
        /// QuickSearchAjax takes only the search words and the advanced-panel flag, with no paging,
        /// order or field filters.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;

        #endregion

        #region Action parameters for 'AdvancedSearchAjax'

        /// <summary>
        /// AdvancedSearchAjax takes the full search state, including the name, description and code
        /// filters.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private ContentItemSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxName;
        private string _advancedSearchAjaxDescription;
        private string _advancedSearchAjaxCode;

        #endregion

        #region Action parameters for 'Folder'

        /// <summary>
        /// Folder's two parameters, folderName and folderCode, are each exposed through a public
        /// property for reading or setting.
        /// </summary>
        private string _folderFolderName;

        /// <summary>
        /// Returning or assigning the Folder's folderName parameter
        /// </summary>
        public string FolderFolderName
        {
            get { return _folderFolderName; }
            set { _folderFolderName = value; }
        }
        private string _folderFolderCode;

        /// <summary>
        /// Returning or assigning the Folder's folderCode parameter
        /// </summary>
        public string FolderFolderCode
        {
            get { return _folderFolderCode; }
            set { _folderFolderCode = value; }
        }

        #endregion

        #region Action parameters for 'DeleteFolder'

        /// <summary>
        /// DeleteFolder has the same two folder parameters as Folder, kept in separate fields.
        /// </summary>
        private string _deleteFolderFolderName;

        /// <summary>
        /// Returning or assigning the DeleteFolder's folderName parameter
        /// </summary>
        public string DeleteFolderFolderName
        {
            get { return _deleteFolderFolderName; }
            set { _deleteFolderFolderName = value; }
        }
        private string _deleteFolderFolderCode;

        /// <summary>
        /// Returning or assigning the DeleteFolder's folderCode parameter
        /// </summary>
        public string DeleteFolderFolderCode
        {
            get { return _deleteFolderFolderCode; }
            set { _deleteFolderFolderCode = value; }
        }

        #endregion


        #region Methods

        #region Common methods

        /// <summary>
        /// The 'OnBeforeInitializeElements' method; useful when overriding in order to perform operations before 'InitializeElements()' method
        /// </summary>
		public override void OnBeforeInitializeElements()
		{
			// The base setup runs first, and the screen code is added afterwards.
			base.OnBeforeInitializeElements();

            // When this controller runs inside a parent, the bulk-action screen code goes into the
            // parent's list, so the parent collects the codes of everything it contains. Otherwise
            // the code goes into this controller's own list.
            if (ParentController != null)
            {
                // AddIfNew keeps the list free of duplicates if this method runs more than once.
                ParentController.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ContentItemManagementBulkAction");
            }
            else
            {
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ContentItemManagementBulkAction");
            }
		}

        #endregion

        #region InitializeBreadCrumbElement and BreadCrumbAvailabledScreenCodes

        /// <summary>
        /// The 'InitializeBreadCrumbElement' method; useful when overriding in order to initialize and render BreadCrumb element
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The breadcrumb is built only when _breadcrumb is still null; later calls leave the
            // existing one unchanged.
            if (_breadcrumb == null)
            {
                // The breadcrumb starts with an empty element list, which the two blocks below
                // fill in order: the label first, then the link.
                _breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
                // <Label>
                {
                    // The first entry is a plain label for the current screen, with no click
                    // trigger.
                    MVCViewLabel breadCrumbLabel = new MVCViewLabel("CommonLibrary.Common.ContentItemManagement.BreadCrumb")
                    {
                        Controller = this,
                        CssClass = "BreadCrumbLabel"
                    };
                    
                    // The label text is a fixed literal string assigned directly on the element.
                    breadCrumbLabel.Text = new StringValueWrapper(@"Content Item Management");
                    _breadcrumb._list.Add(breadCrumbLabel);
                }
                // <Link>
                {
                    // The second entry is a link whose only behaviour comes from the redirect
                    // trigger attached below.
                    MVCViewLink breadCrumbLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper(@"Admin Dashboard"),
                        CssClass = "BreadCrumbLink"
                    };
                        
                    // The link is added before its trigger is attached; the trigger is added to
                    // the same object, so the order makes no difference to the list.
                    _breadcrumb._list.Add(breadCrumbLink);
                    // <With Redirect>
                    {
                        // Clicking the link redirects to the Index action of the AdminDashboard
                        // controller in the Common area, with ReleaseName set to Community.
                        MVCViewElementRedirectToActionTrigger trigger = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",AreaName = "Common",ControllerName = "AdminDashboard",ReleaseName = "Community" 
                        };
                        breadCrumbLink.OnClick.Add(trigger);
                        // The target's screen code is recorded on the breadcrumb; it is the same
                        // code that BreadCrumbAvailabledScreenCodes returns.
                        _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                        // The finished breadcrumb is put in ViewData under "breadcrumbKey" for the
                        // view. This happens only inside the branch that creates it.
                        ViewData["breadcrumbKey"] = _breadcrumb;
                    }
                }
            }
        }

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; it stays null until that method is first
        /// called.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;

		/// <summary>
        /// The 'BreadCrumbAvailabledScreenCodes' method returns the list of all possible screen codes for BreadCrumb elements.
        /// </summary>
		/// <returns>Returns the list of all possible screen codes for BreadCrumb elements</returns>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created and filled only on the first call. Every later call returns the
            // same instance, so any change a caller makes to it is seen by all later callers.
            if(availableScreenCodes == null)
            {
				// Create, populate and fill the list with screen codes
                availableScreenCodes = new List<string>();
                // The one entry here matches the screen code the breadcrumb link registers in
                // InitializeBreadCrumbElement.
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
			
            return availableScreenCodes;
        }

        #endregion

        #region GetSelectedItemFunction

        /// <summary>
        /// Virtual hook that returns null by default; a derived controller can override it to
        /// report a selected PerpectiveFoldersEnum value.
        /// </summary>
        protected virtual ContentItemManagementControllerGenerated.PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return default(ContentItemManagementControllerGenerated.PerpectiveFoldersEnum?);
        }

        #endregion
        #endregion
    }
}
