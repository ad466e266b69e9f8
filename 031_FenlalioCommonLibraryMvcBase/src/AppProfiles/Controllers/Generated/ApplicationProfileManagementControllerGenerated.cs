/*
 * Holds the fixed identity and screen state of an abstract management controller for application
 * user profiles. The overridden name properties return constant area, controller, view, release
 * and screen identifiers. Protected fields keep references to the screen's layout, which runs from
 * the main form through nested tables to the toolbar, search widget, grids and link boxes. Private
 * fields come in per-action groups that repeat one search parameter set: words, paging, order and
 * filters. GetAllMvcViewArguments turns the current Model and the filter text boxes into the named
 * arguments used by view triggers, and GetPerpectiveFoldersSelectedItem is a virtual hook that
 * selects nothing until a derived class overrides it.
 */
using System.Collections.Generic;
using AlneDex.Services.Marketplace.Contracts;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;


using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;






namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
	public abstract partial class ApplicationProfileManagementControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementModel>
	{
		/// <summary>
		/// The controller and view names hold the same string but are separate constants, so
		/// changing one leaves the other as it is; ControllerName and ViewName return them
		/// unchanged.
		/// </summary>
		private const string AREA_NAME = "AppProfiles";
		private const string CONTROLLER_NAME = "ApplicationProfileManagement";
		private const string VIEW_NAME = "ApplicationProfileManagement";

		/// <summary>
		/// Returned as a literal rather than a constant, so it cannot drift from the ScreenCode
		/// text only if both are edited together.
		/// </summary>
		public override string ReleaseName
		{
			get { return "CommonLibrary"; }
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
		/// The code equals ReleaseName, AREA_NAME and CONTROLLER_NAME joined by dots
		/// ("CommonLibrary" + "." + "AppProfiles" + "." + "ApplicationProfileManagement"). Because
		/// it is written out as a literal, changing any of those three values leaves this string as
		/// it was.
		/// </summary>
		public override string ScreenCode
		{
			get { return "CommonLibrary.AppProfiles.ApplicationProfileManagement"; }
		}


		/// <summary>
		/// Nullable, so the absence of a perspective stays distinct from every enum member; nothing
		/// in this class assigns it, so it starts as null.
		/// </summary>
		ApplicationProfileManagementPerspectiveEnum? _currentPerspective;

		/// <summary>
		/// Layout element references, protected so derived classes can reach them. None of them is
		/// assigned here, so each one stays null until it is set, and code that uses an element
		/// before then gets a null reference.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;

		/// <summary>
		/// Its item type is the same enum that GetPerpectiveFoldersSelectedItem returns, which ties
		/// the toolbar's items to that hook's result.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPageTitle _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv;

		/// <summary>
		/// Its three type arguments pair the admin-mode selector controller and that controller's
		/// model with this screen's own ApplicationProfileManagementModel.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewInclude<Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.InAdminModeSelectorController, Fenlalio.CommonLibrary.MvcBase.Administration.Models.InAdminModeSelectorModel, ApplicationProfileManagementModel> _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

		/// <summary>
		/// There are two words text boxes, and GetAllMvcViewArguments reads allWords2Search from
		/// _txtAllWords2SearchAdvanced, not from this one.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;

		/// <summary>
		/// The description, user owner, business unit owner and main profile name boxes feed the
		/// description, userOwnerCode, bUOwnerCode and mainApplicationProfileName arguments through
		/// element delegates.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDescription;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtUserOwnerCode;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtBUOwnerCode;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtMainApplicationProfileName;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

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

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

		/// <summary>
		/// The result list grid comes from MvcLib, while the custom query grid below is an
		/// MVCViewDynamicGrid from MvcBase. Each grid has its own paging-style link.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

		protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;

		/// <summary>
		/// The three link boxes (options, folders, tools) each sit in their own cell, and separator
		/// cells lie between them; the links that follow each box belong to it.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCreateBoxLink;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkDeleteApplicationUserProfileBoxLink;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLastModifiedPerspectiveBoxLink;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAllPerspectiveBoxLink;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkOpt1ExportUsersBoxLink;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkOpt2ImportUsersBoxLink;

		/// <summary>
		/// Only the popup model keys, the folder name and code pairs and the import language values
		/// get public accessors. Each one passes straight through to a private field declared
		/// further down, with no checks, so any value, including null, is stored exactly as given.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey 
			{ 
				get { return _saveSearchAjaxPopupModelKey; } 
				set { _saveSearchAjaxPopupModelKey = value; } 
			}

		public string FolderFolderName 
			{ 
				get { return _folderFolderName; } 
				set { _folderFolderName = value; } 
			}

		public string FolderFolderCode 
			{ 
				get { return _folderFolderCode; } 
				set { _folderFolderCode = value; } 
			}

		public string DeleteFolderFolderName 
			{ 
				get { return _deleteFolderFolderName; } 
				set { _deleteFolderFolderName = value; } 
			}

		public string DeleteFolderFolderCode 
			{ 
				get { return _deleteFolderFolderCode; } 
				set { _deleteFolderFolderCode = value; } 
			}

		public string ImportpopupModelKey 
			{ 
				get { return _importpopupModelKey; } 
				set { _importpopupModelKey = value; } 
			}

		public string ImportLanguageCode 
			{ 
				get { return _importLanguageCode; } 
				set { _importLanguageCode = value; } 
			}

		/// <summary>
		/// Nullable, so reading it before it is set returns null rather than zero.
		/// </summary>
		public long? ImportLanguageId 
			{ 
				get { return _importLanguageId; } 
				set { _importLanguageId = value; } 
			}




		/// <summary>
		/// A second nullable perspective field, kept separately from _currentPerspective; it also
		/// starts as null.
		/// </summary>
		ApplicationProfileManagementPerspectiveEnum? _givenPerspective;

		/// <summary>
		/// Parameters for the index action. The same twelve suffixes recur for the paging-style,
		/// go-to-page, save-search and advanced-search groups: AllWords2Search, PageNumber,
		/// StartIdx, EndIdx, CurrentPagingStyle, DisplayAdvancedParams, OrderParam, SearchExecuted,
		/// Description, UserOwnerCode, BUOwnerCode and MainApplicationProfileName. Most of them
		/// match argument names built in GetAllMvcViewArguments.
		/// </summary>
		string _indexAllWords2Search;

		int? _indexPageNumber;

		long? _indexStartIdx;

		long? _indexEndIdx;

		int? _indexCurrentPagingStyle;

		bool? _indexDisplayAdvancedParams;

		/// <summary>
		/// The trailing ? makes this Nullable&lt;T&gt;, so the order contract type is a value type,
		/// and null stays apart from every real ordering value.
		/// </summary>
		Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract? _indexOrderParam;

		bool? _indexSearchExecuted;

		string _indexDescription;

		string _indexUserOwnerCode;

		string _indexBUOwnerCode;

		string _indexMainApplicationProfileName;

		/// <summary>
		/// Parameter set for a change of paging style, with the same shape as the index group so
		/// that no search state is lost while paging switches.
		/// </summary>
		string _changePagingStyleAllWords2Search;

		int? _changePagingStylePageNumber;

		long? _changePagingStyleStartIdx;

		long? _changePagingStyleEndIdx;

		int? _changePagingStyleCurrentPagingStyle;

		bool? _changePagingStyleDisplayAdvancedParams;

		Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract? _changePagingStyleOrderParam;

		bool? _changePagingStyleSearchExecuted;

		string _changePagingStyleDescription;

		string _changePagingStyleUserOwnerCode;

		string _changePagingStyleBUOwnerCode;

		string _changePagingStyleMainApplicationProfileName;


		/// <summary>
		/// Parameter set for moving to another page of the result list; it repeats all twelve
		/// search fields.
		/// </summary>
		string _resultListGoToPageAllWords2Search;

		int? _resultListGoToPagePageNumber;

		long? _resultListGoToPageStartIdx;

		long? _resultListGoToPageEndIdx;

		int? _resultListGoToPageCurrentPagingStyle;

		bool? _resultListGoToPageDisplayAdvancedParams;

		Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract? _resultListGoToPageOrderParam;

		bool? _resultListGoToPageSearchExecuted;

		string _resultListGoToPageDescription;

		string _resultListGoToPageUserOwnerCode;

		string _resultListGoToPageBUOwnerCode;

		string _resultListGoToPageMainApplicationProfileName;

		/// <summary>
		/// The save-search group is the only search group with a popup model key, and
		/// SaveSearchAjaxPopupModelKey exposes that key publicly.
		/// </summary>
		string _saveSearchAjaxPopupModelKey;

		string _saveSearchAjaxAllWords2Search;

		int? _saveSearchAjaxPageNumber;

		long? _saveSearchAjaxStartIdx;

		long? _saveSearchAjaxEndIdx;

		int? _saveSearchAjaxCurrentPagingStyle;

		bool? _saveSearchAjaxDisplayAdvancedParams;

		Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract? _saveSearchAjaxOrderParam;

		bool? _saveSearchAjaxSearchExecuted;

		string _saveSearchAjaxDescription;

		string _saveSearchAjaxUserOwnerCode;

		string _saveSearchAjaxBUOwnerCode;

		string _saveSearchAjaxMainApplicationProfileName;


		/// <summary>
		/// Quick search keeps only the words and the advanced-params flag, unlike the other search
		/// groups, which carry all twelve fields.
		/// </summary>
		string _quickSearchAjaxAllWords2Search;

		bool? _quickSearchAjaxDisplayAdvancedParams;



		/// <summary>
		/// The advanced search group repeats the full twelve-field set, including the four filter
		/// strings.
		/// </summary>
		string _advancedSearchAjaxAllWords2Search;

		int? _advancedSearchAjaxPageNumber;

		long? _advancedSearchAjaxStartIdx;

		long? _advancedSearchAjaxEndIdx;

		int? _advancedSearchAjaxCurrentPagingStyle;

		bool? _advancedSearchAjaxDisplayAdvancedParams;

		Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;

		bool? _advancedSearchAjaxSearchExecuted;

		string _advancedSearchAjaxDescription;

		string _advancedSearchAjaxUserOwnerCode;

		string _advancedSearchAjaxBUOwnerCode;

		string _advancedSearchAjaxMainApplicationProfileName;


		/// <summary>
		/// Folder and delete-folder names and codes, each exposed through the public properties
		/// above.
		/// </summary>
		string _folderFolderName;

		string _folderFolderCode;

		string _deleteFolderFolderName;

		string _deleteFolderFolderCode;


		/// <summary>
		/// Import popup key and language, with the language stored both as a code string and as a
		/// nullable numeric id.
		/// </summary>
		string _importpopupModelKey;

		string _importLanguageCode;

		long? _importLanguageId;

		/// <summary>
		/// Initialised to an empty list for each instance, so code can add to it or enumerate it
		/// without a null check.
		/// </summary>
		List<string> availableScreenCodes = new List<string>();

		/// <summary>
		/// Builds a fresh collection on every call. Model values are converted with ToString and
		/// wrapped at once, so a later change to Model does not alter a collection already built.
		/// Text-box arguments instead hold a delegate that returns the field, so the field is read
		/// only when the delegate runs and may be assigned after this call. Model must be set, and
		/// SearchCriteria is dereferenced through Value to reach OrderParam.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// Start and end indexes are each sent twice under two names. For example, a
			// Model.StartIndex of 20 yields both startIndex=20 and startIdx=20. The
			// displayAdvancedParams argument is not a server value but a literal jQuery expression
			// that the browser evaluates to whether the trAdvancedSearchParams element is visible,
			// and AvoidCommas and AvoidEncode are set on it.
			return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
				{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="perspective", Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="initAction", Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="allWords2Search", Value = (new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _txtAllWords2SearchAdvanced }) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="pageNumber", Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString())) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="startIndex", Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="startIdx", Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="endIndex", Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="endIdx", Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="currentPagingStyle", Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString())) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="displayAdvancedParams", Value = (new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true }), AvoidEncode = true }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="orderParam", Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="searchExecuted", Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString())) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="description", Value = (new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _txtDescription }) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="userOwnerCode", Value = (new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _txtUserOwnerCode }) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="bUOwnerCode", Value = (new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _txtBUOwnerCode }) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="mainApplicationProfileName", Value = (new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _txtMainApplicationProfileName }) } });
		}

		/// <summary>
		/// Returns null unless a derived class overrides it. Its PerpectiveFoldersEnum result
		/// matches the item type of the perspective folders toolbar widget.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			return null;
		}
	}
}
