/*
 * Abstract partial controller for a bulk-action screen over languages that switches between
 * Activate, Deactivate and Delete perspectives around a search form and result grid. It fixes the
 * screen's identity strings (release, area, controller, view, screen code and master page), maps
 * the model's current perspective to a toolbar item, and builds the named view arguments from
 * model values, form widgets and one client-side script expression. The nullable fields come in
 * groups by action prefix, each holding one slot per search parameter. The widget fields are
 * protected and are not assigned here, so they stay null until set.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	public abstract partial class LanguageManagementBulkActionControllerGenerated : Fenlalio.Translator.Mvc.TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.LanguageManagementBulkActionModel>
	{

		#region Properties

		/// <summary>
		/// The activate group holds search words, page number, start and end index, paging style,
		/// advanced-params flag, order, executed flag, name, code and state. Nullable types let an
		/// unset value be told apart from zero or false.
		/// </summary>
		private string _activateAllWords2Search;

		private int? _activatePageNumber;

		private long? _activateStartIdx;

		private long? _activateEndIdx;

		private int? _activateCurrentPagingStyle;

		private bool? _activateDisplayAdvancedParams;

		private Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchOrderParamDataContract? _activateOrderParam;

		private bool? _activateSearchExecuted;

		private string _activateName;

		private string _activateCode;

		private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _activateState;

		/// <summary>
		/// The deactivate group has the same eleven slots and types as the activate group.
		/// </summary>
		private string _deactivateAllWords2Search;

		private int? _deactivatePageNumber;

		private long? _deactivateStartIdx;

		private long? _deactivateEndIdx;

		private int? _deactivateCurrentPagingStyle;

		private bool? _deactivateDisplayAdvancedParams;

		private Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchOrderParamDataContract? _deactivateOrderParam;

		private bool? _deactivateSearchExecuted;

		private string _deactivateName;

		private string _deactivateCode;

		private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _deactivateState;

		/// <summary>
		/// The delete group repeats the same eleven slots as activate and deactivate.
		/// </summary>
		private string _deleteAllWords2Search;

		private int? _deletePageNumber;

		private long? _deleteStartIdx;

		private long? _deleteEndIdx;

		private int? _deleteCurrentPagingStyle;

		private bool? _deleteDisplayAdvancedParams;

		private Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchOrderParamDataContract? _deleteOrderParam;

		private bool? _deleteSearchExecuted;

		private string _deleteName;

		private string _deleteCode;

		private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _deleteState;

		/// <summary>
		/// The changePagingStyle group carries the full set of search parameters, the same as the
		/// perspective groups.
		/// </summary>
		private string _changePagingStyleAllWords2Search;

		private int? _changePagingStylePageNumber;

		private long? _changePagingStyleStartIdx;

		private long? _changePagingStyleEndIdx;

		private int? _changePagingStyleCurrentPagingStyle;

		private bool? _changePagingStyleDisplayAdvancedParams;

		private Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;

		private bool? _changePagingStyleSearchExecuted;

		private string _changePagingStyleName;

		private string _changePagingStyleCode;

		private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _changePagingStyleState;

		/// <summary>
		/// The resultListGoToPage group has the same full set of eleven search slots.
		/// </summary>
		private string _resultListGoToPageAllWords2Search;

		private int? _resultListGoToPagePageNumber;

		private long? _resultListGoToPageStartIdx;

		private long? _resultListGoToPageEndIdx;

		private int? _resultListGoToPageCurrentPagingStyle;

		private bool? _resultListGoToPageDisplayAdvancedParams;

		private Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;

		private bool? _resultListGoToPageSearchExecuted;

		private string _resultListGoToPageName;

		private string _resultListGoToPageCode;

		private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _resultListGoToPageState;

		/// <summary>
		/// Backing field for the public SaveSearchAjaxPopupModelKey property; it is the only field
		/// here with no counterpart in the other groups.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;

		private string _saveSearchAjaxAllWords2Search;

		private int? _saveSearchAjaxPageNumber;

		private long? _saveSearchAjaxStartIdx;

		private long? _saveSearchAjaxEndIdx;

		private int? _saveSearchAjaxCurrentPagingStyle;

		private bool? _saveSearchAjaxDisplayAdvancedParams;

		private Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;

		private bool? _saveSearchAjaxSearchExecuted;

		private string _saveSearchAjaxName;

		private string _saveSearchAjaxCode;

		private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _saveSearchAjaxState;

		/// <summary>
		/// The quick-search group keeps only the search words and the advanced-params flag, with no
		/// paging, order or filter slots.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;

		private bool? _quickSearchAjaxDisplayAdvancedParams;

		/// <summary>
		/// The advancedSearchAjax group carries the full set of eleven search slots, unlike the
		/// two-slot quick-search group.
		/// </summary>
		private string _advancedSearchAjaxAllWords2Search;

		private int? _advancedSearchAjaxPageNumber;

		private long? _advancedSearchAjaxStartIdx;

		private long? _advancedSearchAjaxEndIdx;

		private int? _advancedSearchAjaxCurrentPagingStyle;

		private bool? _advancedSearchAjaxDisplayAdvancedParams;

		private Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;

		private bool? _advancedSearchAjaxSearchExecuted;

		private string _advancedSearchAjaxName;

		private string _advancedSearchAjaxCode;

		private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _advancedSearchAjaxState;

		/// <summary>
		/// Not initialised here, so it is null until assigned.
		/// </summary>
		private List<string> availableScreenCodes;

		#region Perspective Getter

		/// <summary>
		/// Nullable backing slots for a perspective and an init action;
		/// GetPerpectiveFoldersSelectedItem reads Model.CurrentPerspective, not these fields.
		/// </summary>
		private Fenlalio.Translator.Mvc.Core.Models.LanguageManagementBulkActionPerspectiveEnum? _currentPerspective;

		private Fenlalio.Translator.Mvc.Core.Models.LanguageManagementBulkActionInitActionEnum? _currentInitAction;

		/// <summary>
		/// Checks Model.CurrentPerspective against the three known perspectives in turn and returns
		/// the matching toolbar item, e.g. Deactivate gives TopDeactivate. Any other value,
		/// including no perspective, falls through to null. Overrides can change the mapping
		/// because the method is virtual.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			if (Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.LanguageManagementBulkActionPerspectiveEnum.Activate)
			{
				return PerpectiveFoldersEnum.TopActivate;
			}
			if (Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.LanguageManagementBulkActionPerspectiveEnum.Deactivate)
			{
				return PerpectiveFoldersEnum.TopDeactivate;
			}
			if (Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.LanguageManagementBulkActionPerspectiveEnum.Delete)
			{
				return PerpectiveFoldersEnum.TopDelete;
			}

			return null;
		}
		#endregion

		#endregion

		/// <summary>
		/// Fixed release name; ScreenCode repeats it as its first dotted segment.
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				return "Translator";
			}
		}

		/// <summary>
		/// AREA_NAME is returned by AreaName and also appears as the middle segment of ScreenCode.
		/// </summary>
		private const string AREA_NAME = "Core";

		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}

		/// <summary>
		/// CONTROLLER_NAME and VIEW_NAME hold the same text but are separate constants, so either
		/// can change without the other.
		/// </summary>
		private const string CONTROLLER_NAME = "LanguageManagementBulkAction";

		public override string ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}

		private const string VIEW_NAME = "LanguageManagementBulkAction";

		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}

		/// <summary>
		/// A literal rather than a concatenation of ReleaseName, AREA_NAME and CONTROLLER_NAME, so
		/// editing those constants does not update this value.
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "Translator.Core.LanguageManagementBulkAction";
			}
		}

		/// <summary>
		/// Always false for this screen.
		/// </summary>
		public override bool ModelStorageEnabled
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Builds the ordered set of named arguments passed to the view. Values come in three
		/// kinds: StringValueWrapper takes a model value's ToString at build time;
		/// MVCViewFormElementArgumentValue holds a lambda, so the widget field is read only when
		/// the lambda runs; and MVCViewLiteralArgumentValue carries a script expression. StartIndex
		/// is sent under both startIndex and startIdx, and EndIndex under both endIndex and endIdx,
		/// so either name finds the same value.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			return new MVCViewArgumentCollection(new MVCViewArgument[] {
				new MVCViewArgument() {
					// The perspective and init-action arguments are the enum values turned to text
					// with ToString.
					Name = "perspective",
					Value = new StringValueWrapper((Model.CurrentPerspective).ToString())
				},
				new MVCViewArgument() {
					Name = "initAction",
					Value = new StringValueWrapper((Model.InitAction).ToString())
				},
				new MVCViewArgument() {
					Name = "allWords2Search",
					Value = new MVCViewFormElementArgumentValue() {
						Element = () => _txtAllWords2SearchAdvanced
					}
				},
				new MVCViewArgument() {
					Name = "pageNumber",
					Value = new StringValueWrapper((Model.PageNumber).ToString())
				},
				new MVCViewArgument() {
					Name = "startIndex",
					Value = new StringValueWrapper((Model.StartIndex).ToString())
				},
				new MVCViewArgument() {
					Name = "startIdx",
					Value = new StringValueWrapper((Model.StartIndex).ToString())
				},
				new MVCViewArgument() {
					Name = "endIndex",
					Value = new StringValueWrapper((Model.EndIndex).ToString())
				},
				new MVCViewArgument() {
					Name = "endIdx",
					Value = new StringValueWrapper((Model.EndIndex).ToString())
				},
				new MVCViewArgument() {
					Name = "currentPagingStyle",
					Value = new StringValueWrapper((Model.CurrentPagingStyle).ToString())
				},
				new MVCViewArgument() {
					Name = "displayAdvancedParams",
					Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {
						AvoidCommas = true
					},
					AvoidEncode = true
				},
				new MVCViewArgument() {
					Name = "orderParam",
					Value = new StringValueWrapper((((ValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.LanguageIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value.OrderParam).ToString())
				},
				new MVCViewArgument() {
					Name = "searchExecuted",
					Value = new StringValueWrapper((Model.SearchExecuted).ToString())
				},
				new MVCViewArgument() {
					Name = "name",
					Value = new MVCViewFormElementArgumentValue() {
						Element = () => _txtName
					}
				},
				new MVCViewArgument() {
					Name = "code",
					Value = new MVCViewFormElementArgumentValue() {
						Element = () => _txtCode
					}
				},
				new MVCViewArgument() {
					Name = "state",
					Value = new MVCViewFormElementArgumentValue() {
						Element = () => _selState
					}
				}
			});
		}
		/// <summary>
		/// Fixed master page name for this screen.
		/// </summary>
		protected override string MasterPageName
		{
			get
			{
				return "Dashboard";
			}
		}

		#region Controller Widgets
		/// <summary>
		/// Form and layout widgets. Each field name lists its enclosing table, row and cell path,
		/// which keeps names unique across the top and bottom toolbars.
		/// </summary>
		protected MVCViewForm _frmMainForm;

		protected MVCViewTable _tblMainTable;

		protected MVCViewTableRow _tblMainTableTrRowTop;

		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

		/// <summary>
		/// Typed with the same enum that GetPerpectiveFoldersSelectedItem returns, so that method's
		/// result is a valid item of this toolbar.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;

		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;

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
		/// The search widget sits in the widget row of the inner form table, above the title,
		/// friendly-text and grid rows.
		/// </summary>
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

		/// <summary>
		/// The allWords2Search view argument reads _txtAllWords2SearchAdvanced, not this box.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;

		protected MVCViewTextBox _txtAllWords2SearchAdvanced;

		/// <summary>
		/// _txtName, _txtCode and _selState are read lazily by the name, code and state view
		/// arguments, so they must be assigned before those arguments are evaluated.
		/// </summary>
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

		/// <summary>
		/// Span for the friendly search text; it sits beside the reset-search and save-search links
		/// in the same row.
		/// </summary>
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;

		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;

		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;

		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;

		/// <summary>
		/// The grid has its own change-paging-style link, separate from the one directly in the
		/// grid row's cell.
		/// </summary>
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;

		protected MVCViewTableRow _tblMainTableTrRowBottom;

		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;

		/// <summary>
		/// The bottom toolbar repeats the top toolbar's enum type and its activate, deactivate,
		/// delete, close and back controls, as separate widget instances.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;

		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;

		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;

		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;

		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;

		protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
		#endregion

		/// <summary>
		/// Plain pass-through to its backing field with no checks, so null or any string is stored
		/// as given.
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

	}
}
