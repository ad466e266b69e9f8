/*
 * Defines the page and routing state of a bulk-action screen for batch input processes, whose only
 * perspective-specific handling is for Delete. It declares the view elements in layout order: a
 * top toolbar, a middle area with title, search widget, result titles, search summary and result
 * grid, then a bottom toolbar. GetAllMvcViewArguments turns the current Model into named
 * arguments, some read from the model at call time and some from form elements later.
 * InitializeBreadCrumbElement builds a three-step breadcrumb once, stores it in ViewData, and
 * records the same screen codes that BreadCrumbAvailabledScreenCodes returns. Per-action nullable
 * fields group the parameters of each search, paging and delete action.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.ServiceModel;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    public abstract partial class BatchInputProcessManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementBulkActionModel>
    {
        /// <summary>
        /// Returned as-is by the AreaName override; it also matches the area segment of ScreenCode
        /// and of the breadcrumb resource keys.
        /// </summary>
        private const String AREA_NAME = "Batchinput";

        /// <summary>
        /// Returned by ControllerName; it holds the same text as VIEW_NAME, so controller and view
        /// resolve to the same name.
        /// </summary>
        private const String CONTROLLER_NAME = "BatchInputProcessManagementBulkAction";

        private const String VIEW_NAME = "BatchInputProcessManagementBulkAction";

        private BatchInputProcessManagementBulkActionPerspectiveEnum? _currentPerspective = null;

        /// <summary>
        /// Picks which toolbar item shows as selected from the model's perspective; only Delete
        /// maps to an item (TopDelete), and any other perspective returns null, so no item is
        /// selected. The return type is the same enum that parameterizes both toolbar widgets.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            if (Model.CurrentPerspective == BatchInputProcessManagementBulkActionPerspectiveEnum.Delete)
            {
                return PerpectiveFoldersEnum.TopDelete;
            }

            return null;
        }

        #region Views Elements Declarations

        /// <summary>
        /// Root form of the page; the fields below are declared in the order the layout nests them,
        /// from the top toolbar row down to the bottom toolbar row.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _tblMainTable;

        protected MVCViewTableRow _tblMainTableTrRowTop;

        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

        /// <summary>
        /// Top toolbar, typed by the same enum GetPerpectiveFoldersSelectedItem returns; it holds
        /// two buttons and a back link.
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
        /// Search widget hosting the text boxes, buttons and links declared just after it.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

        protected MVCViewTextBox _txtAllWords2Search;

        /// <summary>
        /// Read lazily by GetAllMvcViewArguments as the source of the allWords2Search argument;
        /// _txtAllWords2Search is not used there.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;

        protected MVCViewTextBox _txtName;

        protected MVCViewTextBox _txtDescription;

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

        /// <summary>
        /// Span with ellipsis holding the text that summarizes the current search.
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;

        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;

        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;

        /// <summary>
        /// Result grid; the paging-style link appears both beside it and as its own child field.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;

        protected MVCViewTableRow _tblMainTableTrRowBottom;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;

        /// <summary>
        /// Bottom toolbar repeating the top toolbar's set: two buttons and a back link of the same
        /// names.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;

        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;

        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;

        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;

        #endregion

        /// <summary>
        /// Each call builds a fresh collection. StringValueWrapper entries capture the model value
        /// as text at call time, e.g. PageNumber 3 becomes "3", while form-element entries hold a
        /// lambda, so the text box is looked up only when the value is read. StartIndex and
        /// EndIndex are each emitted under two names (startIndex/startIdx, endIndex/endIdx)
        /// carrying identical text. displayAdvancedParams is not a model value but a jQuery
        /// expression, passed as literal text, that tests whether #trAdvancedSearchParams is
        /// visible.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            return new MVCViewArgumentCollection(new MVCViewArgument[] {
              new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }
      ,new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
      ,new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } }
      ,new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) }
      ,new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) }
      ,new MVCViewArgument() { Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString()) }
      ,new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) }
      ,new MVCViewArgument() { Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString()) }
      ,new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) }
      ,new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }
      ,new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) }
      ,new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) }
      ,new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName } }
      ,new MVCViewArgument() { Name = "description", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtDescription } }
            });
        }

        /// <summary>
        /// The page renders inside the "Dashboard" master page.
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                return "Dashboard";
            }
        }

        public override String ReleaseName
        {
           get
           {
              return  "CommonLibrary";
           }
        }

        public override String AreaName
        {
           get
           {
              return  AREA_NAME;
           }
        }

        public override String ControllerName
        {
           get
           {
              return  CONTROLLER_NAME;
           }
        }

        public override String ViewName
        {
           get
           {
              return  VIEW_NAME;
           }
        }

        /// <summary>
        /// Dotted join of the release, area and controller names; the same text prefixes the
        /// breadcrumb label's resource key.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction";
            }
        }

        /// <summary>
        /// Returns false for this screen.
        /// </summary>
        public override Boolean ModelStorageEnabled
        {
           get
           {
              return  false;
           }
        }

        /// <summary>
        /// Public accessor over _saveSearchAjaxPopupModelKey, the only per-action field exposed
        /// outside the class here.
        /// </summary>
        public String SaveSearchAjaxPopupModelKey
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
        
        #region Delete Declarations

        /// <summary>
        /// Parameters of the Delete action. Each group below uses the names of the arguments in
        /// GetAllMvcViewArguments: indices are Int64, page number and paging style Int32, and every
        /// field is nullable, so it starts as null rather than 0 or false.
        /// </summary>
        private String _deleteAllWords2Search = null;

        private Int32? _deletePageNumber = null;

        private Int64? _deleteStartIdx = null;

        private Int64? _deleteEndIdx = null;

        private Int32? _deleteCurrentPagingStyle = null;

        private Boolean? _deleteDisplayAdvancedParams = null;

        private BatchInputProcessIndexedSearchOrderParamDataContract? _deleteOrderParam = null;

        private Boolean? _deleteSearchExecuted = null;

        private String _deleteName = null;

        private String _deleteDescription = null;
        #endregion

        #region ChangePagingStyle Declarations

        /// <summary>
        /// Parameters of the ChangePagingStyle action, matching the Delete group field for field.
        /// </summary>
        private String _changePagingStyleAllWords2Search = null;

        private Int32? _changePagingStylePageNumber = null;

        private Int64? _changePagingStyleStartIdx = null;

        private Int64? _changePagingStyleEndIdx = null;

        private Int32? _changePagingStyleCurrentPagingStyle = null;

        private Boolean? _changePagingStyleDisplayAdvancedParams = null;

        private BatchInputProcessIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam = null;

        private Boolean? _changePagingStyleSearchExecuted = null;

        private String _changePagingStyleName = null;

        private String _changePagingStyleDescription = null;
        #endregion

        #region ResultListGoToPage Declarations

        /// <summary>
        /// Parameters of the ResultListGoToPage action, with the same set of fields.
        /// </summary>
        private String _resultListGoToPageAllWords2Search = null;

        private Int32? _resultListGoToPagePageNumber = null;

        private Int64? _resultListGoToPageStartIdx = null;

        private Int64? _resultListGoToPageEndIdx = null;

        private Int32? _resultListGoToPageCurrentPagingStyle = null;

        private Boolean? _resultListGoToPageDisplayAdvancedParams = null;

        private BatchInputProcessIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam = null;

        private Boolean? _resultListGoToPageSearchExecuted = null;

        private String _resultListGoToPageName = null;

        private String _resultListGoToPageDescription = null;
        #endregion

        #region SaveSearchAjax Declarations

        /// <summary>
        /// Key of the popup model used by the SaveSearchAjax action; the only field in its group
        /// without a counterpart in the other groups.
        /// </summary>
        private String _saveSearchAjaxPopupModelKey = null;

        private String _saveSearchAjaxAllWords2Search = null;

        private Int32? _saveSearchAjaxPageNumber = null;

        private Int64? _saveSearchAjaxStartIdx = null;

        private Int64? _saveSearchAjaxEndIdx = null;

        private Int32? _saveSearchAjaxCurrentPagingStyle = null;

        private Boolean? _saveSearchAjaxDisplayAdvancedParams = null;

        private BatchInputProcessIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam = null;

        private Boolean? _saveSearchAjaxSearchExecuted = null;

        private String _saveSearchAjaxName = null;

        private String _saveSearchAjaxDescription = null;
        #endregion

        #region QuickSearchAjax Declarations

        /// <summary>
        /// QuickSearchAjax carries only the search text and the advanced-panel flag, with no
        /// paging, ordering or field filters.
        /// </summary>
        private String _quickSearchAjaxAllWords2Search = null;

        private Boolean? _quickSearchAjaxDisplayAdvancedParams = null;
        #endregion

        #region AdvancedSearchAjax Declarations

        /// <summary>
        /// Parameters of the AdvancedSearchAjax action, with the full field set.
        /// </summary>
        private String _advancedSearchAjaxAllWords2Search = null;

        private Int32? _advancedSearchAjaxPageNumber = null;

        private Int64? _advancedSearchAjaxStartIdx = null;

        private Int64? _advancedSearchAjaxEndIdx = null;

        private Int32? _advancedSearchAjaxCurrentPagingStyle = null;

        private Boolean? _advancedSearchAjaxDisplayAdvancedParams = null;

        private BatchInputProcessIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam = null;

        private Boolean? _advancedSearchAjaxSearchExecuted = null;

        private String _advancedSearchAjaxName = null;

        private String _advancedSearchAjaxDescription = null;
        #endregion

        /// <summary>
        /// Builds the breadcrumb only when _breadcrumb is still null, so repeated calls reuse the
        /// first result. Elements are added from the current page outward: the perspective label,
        /// then the management link, then the Admin Dashboard link.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (this._breadcrumb == null)
            {
                this._breadcrumb = new MVCViewBreadCrumb((String)null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
                {
                    // The resource key includes the perspective, e.g. Delete gives
                    // "CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.Delete_Title".
                    // The text is a delegate, so InitializePerspectivePlaceholderValue runs each
                    // time the text is read, not here.
                    MVCViewLabel label = new MVCViewLabel("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction." + this.Model.CurrentPerspective + "_Title") { Controller = this, CssClass = "BreadCrumbLabel" };
                    ((MVCViewSpan)label).Text = new DelegateValueWrapper<String>(() => this.InitializePerspectivePlaceholderValue("Title", label).Value);
                    this._breadcrumb._list.Add(label);
                }

                {
                    // The StringValueWrapper gives the link's default text alongside its resource
                    // key.
                    MVCViewLink link = new MVCViewLink("CommonLibrary.Batchinput.BatchInputProcessManagement.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Batch Input Process Management"), CssClass = "BreadCrumbLink" };
                    this._breadcrumb._list.Add(link);
                    {
                        // Clicking the link redirects to Index of BatchInputProcessManagement; the
                        // screen code added next is the first entry
                        // BreadCrumbAvailabledScreenCodes returns.
                        MVCViewElementRedirectToActionTrigger trigger = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Batchinput", ControllerName = "BatchInputProcessManagement", ReleaseName = "CommonLibrary" };
                        link.OnClick.Add(trigger);
                        this._breadcrumb.ScreenCodes.Add("CommonLibrary.Batchinput.BatchInputProcessManagement");
                        {
                            MVCViewLink link2 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Admin Dashboard"), CssClass = "BreadCrumbLink" };
                            this._breadcrumb._list.Add(link2);
                            {
                                // Redirect to Index of AdminDashboard in the Common area of the
                                // Community release; its screen code follows.
                                MVCViewElementRedirectToActionTrigger trigger2 = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community" };
                                link2.OnClick.Add(trigger2);
                                this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                                // Published under "breadcrumbKey" only after all three elements
                                // and both screen codes are added, and only on the first build.
                                this.ViewData["breadcrumbKey"] = this._breadcrumb;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; null until the first call.
        /// </summary>
        private List<String> availableScreenCodes;

        /// <summary>
        /// Creates the list once and returns the same instance on every later call, so a caller
        /// that changes it changes what later calls see. The codes and their order match those
        /// InitializeBreadCrumbElement adds to the breadcrumb.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<String>();
                this.availableScreenCodes.Add("CommonLibrary.Batchinput.BatchInputProcessManagement");
                this.availableScreenCodes.Add("Community.Common.AdminDashboard");
            }

            return this.availableScreenCodes;
        }
    }
}
