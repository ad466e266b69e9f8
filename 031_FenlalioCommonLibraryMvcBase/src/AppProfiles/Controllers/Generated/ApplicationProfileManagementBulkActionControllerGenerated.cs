/*
 * Holds the generated state of a bulk-action screen over application user profiles: constants and
 * overrides that identify the screen, protected fields for its view elements, and private
 * per-action parameter fields. The layout is a main table with a top toolbar row, a middle row
 * holding the search form and result area, and a bottom toolbar row that repeats the top toolbar's
 * buttons and link. GetAllMvcViewArguments reads Model when it is called and turns its paging,
 * ordering and perspective values, plus references to the search text boxes, into one argument
 * collection. GetPerpectiveFoldersSelectedItem maps the model's current perspective to a toolbar
 * folder.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    public abstract partial class ApplicationProfileManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementBulkActionModel>
    {
        #region STATIC VARIABLES

        /// <summary>
        /// These three constants repeat the literals returned by AreaName, ControllerName and
        /// ViewName below, so a rename must change both places or they drift apart.
        /// </summary>
        private const string AREA_NAME = "AppProfiles";

        private const string CONTROLLER_NAME = "ApplicationProfileManagementBulkAction";

        private const string VIEW_NAME = "ApplicationProfileManagementBulkAction";

        #endregion

        #region MVC ELEMENTS DEFINITIONS

        /// <summary>
        /// Nullable, so an unset perspective stays distinct from any member of the perspective
        /// enum.
        /// </summary>
        private ApplicationProfileManagementBulkActionPerspectiveEnum? _currentPerspective;

        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _tblMainTable;

        protected MVCViewTableRow _tblMainTableTrRowTop;

        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

        /// <summary>
        /// Its item type is PerpectiveFoldersEnum, the same type that
        /// GetPerpectiveFoldersSelectedItem returns.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

        /// <summary>
        /// The delete button, close button and back link here are repeated in the bottom toolbar
        /// fields further down, so a change to one toolbar usually has to be matched in the other.
        /// </summary>
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteApplicationUserProfile;

        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;

        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

        protected MVCViewTableRow _tblMainTableTrRowMiddle;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;


        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;

        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell;

        protected MVCViewDiv _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv;

        /// <summary>
        /// The include is typed by the admin-mode selector controller, that controller's model, and
        /// this screen's own model.
        /// </summary>
        protected MVCViewInclude<Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.InAdminModeSelectorController, Fenlalio.CommonLibrary.MvcBase.Administration.Models.InAdminModeSelectorModel, ApplicationProfileManagementBulkActionModel> _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;


        /// <summary>
        /// The allWords2Search argument reads the advanced text box below, not this one.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;

        protected MVCViewTextBox _txtAllWords2SearchAdvanced;

        /// <summary>
        /// These four boxes are passed by reference, through lambdas, as the description,
        /// userOwnerCode, bUOwnerCode and mainApplicationProfileName arguments.
        /// </summary>
        protected MVCViewTextBox _txtDescription;

        protected MVCViewTextBox _txtUserOwnerCode;

        protected MVCViewTextBox _txtBUOwnerCode;

        protected MVCViewTextBox _txtMainApplicationProfileName;

        protected MVCViewButton _btnGoButton;

        protected MVCViewButton _btnSearchButton;

        protected MVCViewLink _lnkCollapseFields;

        protected MVCViewLink _lnkAdvancedSearch;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;






        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;

        /// <summary>
        /// This nested table splits its single row into one cell for the search text and one cell
        /// for the reset and save links.
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;


        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;

        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;

        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

        /// <summary>
        /// There are two change-paging-style links: this one sits in the grid row's cell, and the
        /// next one is declared separately under the result list name.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;


        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;

        protected MVCViewTableRow _tblMainTableTrRowBottom;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;

        /// <summary>
        /// The bottom toolbar uses the same enum type as the top toolbar and holds the same delete,
        /// close and back elements.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;

        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteApplicationUserProfile;

        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;

        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;

        #endregion

        #region Utility methods

        /// <summary>
        /// Virtual, so a derived controller can map more perspectives. Only the
        /// DeleteApplicationUserProfile perspective gives a folder,
        /// TopDeleteApplicationUserProfile. Any other value returns null, so no folder is selected.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            if (Model.CurrentPerspective == ApplicationProfileManagementBulkActionPerspectiveEnum.DeleteApplicationUserProfile)
            {
                return PerpectiveFoldersEnum.TopDeleteApplicationUserProfile;
            }

            return null;
        }

        #endregion

        #region Definition

        /// <summary>
        /// ScreenCode below is a literal equal to these three values joined with dots,
        /// "CommonLibrary", "AppProfiles" and "ApplicationProfileManagementBulkAction". It is not
        /// computed from them, so changing one override leaves ScreenCode unchanged.
        /// </summary>
        public override string ReleaseName { get { return "CommonLibrary"; } }

        public override string AreaName { get { return "AppProfiles"; } }

        public override string ControllerName { get { return "ApplicationProfileManagementBulkAction"; } }

        public override string ViewName { get { return "ApplicationProfileManagementBulkAction"; } }

        #endregion

        #region IAlneDexMVCControllerBase

        public override string ScreenCode { get { return "CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction"; } }

        #endregion

        #region MVC Arguments

        /// <summary>
        /// Gets the arguments related to the Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated.ApplicationProfileManagementBulkActionController.
        /// </summary>
        /// <returns>Returns an MVCViewArgumentCollection with the arguments.</returns>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Scalar values are turned into strings with ToString at call time, so Model must
            // already be set, and later changes to Model are not reflected in the collection. The
            // text boxes are passed as lambdas that read the field each time they are invoked, so
            // they see whatever element the field holds at that point. StartIndex is sent twice,
            // as startIndex and startIdx, and EndIndex twice, as endIndex and endIdx.
            // displayAdvancedParams is literal script text that tests whether
            // #trAdvancedSearchParams is visible, not a server value. orderParam reads
            // Model.SearchCriteria.Value.OrderParam directly, so SearchCriteria must hold a value
            // before this runs.
            return new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } },
                new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                new MVCViewArgument() { Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                new MVCViewArgument() { Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                new MVCViewArgument() { Name = "description", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtDescription } },
                new MVCViewArgument() { Name = "userOwnerCode", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtUserOwnerCode } },
                new MVCViewArgument() { Name = "bUOwnerCode", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtBUOwnerCode } },
                new MVCViewArgument() { Name = "mainApplicationProfileName", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtMainApplicationProfileName } },
            });
        }

        #endregion

        #region MVC Actions

        /// <summary>
        /// Each action region keeps its own private copy of the same twelve search and paging
        /// parameters, all nullable or string, so a value that was not supplied stays distinct from
        /// zero or false. Page number and paging style are int?, the start and end indexes are
        /// long?, and the flags are bool?.
        /// </summary>
        private string _deleteApplicationUserProfileAllWords2Search;
        private int? _deleteApplicationUserProfilePageNumber;
        private long? _deleteApplicationUserProfileStartIdx;
        private long? _deleteApplicationUserProfileEndIdx;
        private int? _deleteApplicationUserProfileCurrentPagingStyle;
        private bool? _deleteApplicationUserProfileDisplayAdvancedParams;
        private Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract? _deleteApplicationUserProfileOrderParam;
        private bool? _deleteApplicationUserProfileSearchExecuted;
        private string _deleteApplicationUserProfileDescription;
        private string _deleteApplicationUserProfileUserOwnerCode;
        private string _deleteApplicationUserProfileBUOwnerCode;
        private string _deleteApplicationUserProfileMainApplicationProfileName;
        #endregion

        #region MVC Actions

        /// <summary>
        /// This set mirrors the delete action's twelve fields one for one, prefixed for the
        /// change-paging-style action.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStyleDescription;
        private string _changePagingStyleUserOwnerCode;
        private string _changePagingStyleBUOwnerCode;
        private string _changePagingStyleMainApplicationProfileName;
        #endregion

        #region MVC Actions

        /// <summary>
        /// This set repeats the same twelve parameters for the result list's go-to-page action.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageDescription;
        private string _resultListGoToPageUserOwnerCode;
        private string _resultListGoToPageBUOwnerCode;
        private string _resultListGoToPageMainApplicationProfileName;
        #endregion

        #region MVC Actions

        /// <summary>
        /// Gets or sets the argument.
        /// </summary>
        /// <value>The argument.</value>
        public string SaveSearchAjaxPopupModelKey
        {
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }

        /// <summary>
        /// This backing field sits behind the only public member of this class that exposes
        /// per-action state; every other per-action field is private.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;

        /// <summary>
        /// This set repeats the same twelve parameters for the save-search action, alongside the
        /// popup model key above.
        /// </summary>
        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxDescription;
        private string _saveSearchAjaxUserOwnerCode;
        private string _saveSearchAjaxBUOwnerCode;
        private string _saveSearchAjaxMainApplicationProfileName;
        #endregion

        #region MVC Actions

        /// <summary>
        /// The quick search keeps only the search words and the advanced-parameters flag, so no
        /// paging, ordering or field filters are stored for it.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        #endregion

        #region MVC Actions

        /// <summary>
        /// The advanced search keeps the full set of twelve parameters, including the four field
        /// filters the quick search lacks.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxDescription;
        private string _advancedSearchAjaxUserOwnerCode;
        private string _advancedSearchAjaxBUOwnerCode;
        private string _advancedSearchAjaxMainApplicationProfileName;
        #endregion

        #region Static expressions for Filtering and Sorting

        /// <summary>
        /// Holds one entry, the same literal that ScreenCode returns. It is an instance field
        /// despite the region name, so each controller instance gets its own list.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes = new System.Collections.Generic.List<string>()
        {
            "CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction"
        };

        #endregion
    }
}
