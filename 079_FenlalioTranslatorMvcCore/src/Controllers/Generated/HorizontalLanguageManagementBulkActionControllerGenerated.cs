/*
 * Base controller for a bulk-action screen over languages (activate, deactivate, delete), to be
 * completed by a concrete subclass through the partial and abstract declaration. It fixes the
 * screen's identity strings, keeps references to every view element of the page in protected
 * fields, and maps the model's current perspective to the toolbar folder to highlight.
 * GetAllMvcViewArguments gathers model values and form elements into one argument collection.
 * Model values are converted to strings when it runs, while form elements are reached through
 * lambdas and read only when those are invoked. Groups of private fields keep one copy of the
 * search and paging parameters for each action, and SaveSearchAjaxPopupModelKey exposes the popup
 * key of the save-search group.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.Translator.Mvc.Core.Models;

    public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionModel>
    {
    /// <summary>
    /// AreaName returns this constant; CONTROLLER_NAME and VIEW_NAME below hold the same text but
    /// feed separate properties, so the view name can be changed without touching the controller
    /// name.
    /// </summary>
    private const string AREA_NAME = "Core";
    private const string CONTROLLER_NAME = "HorizontalLanguageManagementBulkAction";
    private const string VIEW_NAME = "HorizontalLanguageManagementBulkAction";
    
    /// <summary>
    /// Nullable so that a missing perspective or init action is a state of its own, distinct from
    /// every member of the enum.
    /// </summary>
    private System.Nullable<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionPerspectiveEnum> _currentPerspective;
    private System.Nullable<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionInitActionEnum> _currentInitAction;
    /// <summary>
    /// Field names spell the element's place in the page tree, one segment per level:
    /// _tblMainTableTrRowTopTdCell1TbPerpectiveFolders is the toolbar in the first cell of the main
    /// table's top row, and its buttons extend that name.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
    /// <summary>
    /// Typed by PerpectiveFoldersEnum, the enum that GetPerpectiveFoldersSelectedItem returns, so
    /// the selected item names one of this toolbar's folders (TopActivate, TopDeactivate or
    /// TopDelete).
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
    /// <summary>
    /// The middle row holds a nested form table whose rows run, in field order, from page title and
    /// search widget through title spans, friendly search text and grid, with separator rows
    /// between.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
    /// <summary>
    /// Of the two all-words text boxes, only the advanced one is read by GetAllMvcViewArguments.
    /// The name, code and state elements below are also read there through lambdas, so these fields
    /// must be assigned before those lambdas run.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtName;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCode;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selState;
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
    /// <summary>
    /// Four title spans and an end span share one cell, so the title row can show any of the
    /// advanced-search, quick-search, filtering or grid headings.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
    /// <summary>
    /// Span with an ellipsis style for the search summary text, set beside the reset-search and
    /// save-search links in the adjacent cell.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
    /// <summary>
    /// Two change-paging-style links exist, one placed directly in the grid cell and one nested
    /// under the result grid, as their names show.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
    /// <summary>
    /// Bottom toolbar with the same enum type and the same five controls as the top toolbar, so
    /// actions are reachable from both ends of a long list.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
    
    /// <summary>
    /// Turns Model.CurrentPerspective into a toolbar folder: Activate gives TopActivate, Deactivate
    /// gives TopDeactivate, Delete gives TopDelete. Any other value falls through all three checks
    /// and returns null, so no folder is selected. Virtual, so a subclass can change the mapping.
    /// </summary>
    protected virtual System.Nullable<PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem()

    {
    // Each check is a separate if that returns at once, so at most one comparison succeeds and
    // their order does not change the result.
    if(Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionPerspectiveEnum.Activate) {
        return PerpectiveFoldersEnum.TopActivate;
    }
    if(Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionPerspectiveEnum.Deactivate) {
        return PerpectiveFoldersEnum.TopDeactivate;
    }
    if(Model.CurrentPerspective == Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionPerspectiveEnum.Delete) {
        return PerpectiveFoldersEnum.TopDelete;
    }
    return null;
    }
    
    /// <summary>
    /// Literal release name; with AreaName and ControllerName it makes up the dotted ScreenCode
    /// below.
    /// </summary>
    public override string ReleaseName{
        get{return "Translator";}
    }
    
    public override string AreaName{
        get{return AREA_NAME;}
    }
    
    public override string ControllerName{
        get{return CONTROLLER_NAME;}
    }
    
    public override string ViewName{
        get{return VIEW_NAME;}
    }
    
    /// <summary>
    /// Written as a literal rather than built from ReleaseName, AREA_NAME and CONTROLLER_NAME.
    /// Renaming one of those leaves this code unchanged, for example ScreenCode stays
    /// "Translator.Core.HorizontalLanguageManagementBulkAction".
    /// </summary>
    public override string ScreenCode{
        get{return "Translator.Core.HorizontalLanguageManagementBulkAction";}
    }
    
    /// <summary>
    /// Returns false, turning off model storage for this screen in the base controller.
    /// </summary>
    public override bool ModelStorageEnabled {
        get { return false; }
    }
    
    /// <summary>
    /// Builds a new collection on every call. Values wrapped in StringValueWrapper are read from
    /// the model now, through Convert.ToString, which gives an empty string for a null reference.
    /// The form-element values hold lambdas, so the element fields are read only when a lambda is
    /// invoked, not when the collection is built.
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments(){
        
        // StartIndex and EndIndex each appear twice, as startIndex/startIdx and endIndex/endIdx,
        // so a reader of either name gets the same value. displayAdvancedParams is a literal
        // jQuery visibility test on #trAdvancedSearchParams, passed with AvoidEncode and
        // AvoidCommas so the expression text is emitted as written instead of as a fixed value.
        return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Convert.ToString(Model.CurrentPerspective))},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Convert.ToString(Model.InitAction))},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{Element = () => {
                // The allWords2Search argument takes the advanced search box, not
                // _txtAllWords2Search, so quick-search text is not passed through this collection.
                return _txtAllWords2SearchAdvanced;
            }}},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name = "pageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Convert.ToString(Model.PageNumber))},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name = "startIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Convert.ToString(Model.StartIndex))},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name = "startIdx", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Convert.ToString(Model.StartIndex))},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name = "endIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Convert.ToString(Model.EndIndex))},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name = "endIdx", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Convert.ToString(Model.EndIndex))},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name = "currentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Convert.ToString(Model.CurrentPagingStyle))},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name = "displayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name = "orderParam", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Convert.ToString(Model.SearchCriteria.Value.OrderParam))},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name = "searchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Convert.ToString(Model.SearchExecuted))},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name = "name", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{Element = () => {
                // Name, code and state come from the live form elements rather than from the
                // model, so they carry whatever the user has entered.
                return _txtName;
            }}},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name = "code", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{Element = () => {
                return _txtCode;
            }}},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name = "state", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{Element = () => {
                // The state argument points at the select element; its chosen option supplies the
                // value, matching the BaseStateDataContract fields kept for each action below.
                return _selState;
            }}}});
    }
    /// <summary>
    /// Parameter set for the activate action. Each full action group below repeats the same eleven
    /// members and types: text, page number as int, start and end index as long, paging style as
    /// int, the advanced-params flag, order parameter, executed flag, name, code and state.
    /// </summary>
    private string _activateAllWords2Search;
    private System.Nullable<int> _activatePageNumber;
    private System.Nullable<long> _activateStartIdx;
    private System.Nullable<long> _activateEndIdx;
    private System.Nullable<int> _activateCurrentPagingStyle;
    private System.Nullable<bool> _activateDisplayAdvancedParams;
    private System.Nullable<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract> _activateOrderParam;
    private System.Nullable<bool> _activateSearchExecuted;
    private string _activateName;
    private string _activateCode;
    private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _activateState;
    
    /// <summary>
    /// Deactivate group, one field per name in the activate group with the same types.
    /// </summary>
    private string _deactivateAllWords2Search;
    private System.Nullable<int> _deactivatePageNumber;
    private System.Nullable<long> _deactivateStartIdx;
    private System.Nullable<long> _deactivateEndIdx;
    private System.Nullable<int> _deactivateCurrentPagingStyle;
    private System.Nullable<bool> _deactivateDisplayAdvancedParams;
    private System.Nullable<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract> _deactivateOrderParam;
    private System.Nullable<bool> _deactivateSearchExecuted;
    private string _deactivateName;
    private string _deactivateCode;
    private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _deactivateState;
    
    /// <summary>
    /// Delete group, same parameter set again, kept apart so each bulk action holds its own values.
    /// </summary>
    private string _deleteAllWords2Search;
    private System.Nullable<int> _deletePageNumber;
    private System.Nullable<long> _deleteStartIdx;
    private System.Nullable<long> _deleteEndIdx;
    private System.Nullable<int> _deleteCurrentPagingStyle;
    private System.Nullable<bool> _deleteDisplayAdvancedParams;
    private System.Nullable<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract> _deleteOrderParam;
    private System.Nullable<bool> _deleteSearchExecuted;
    private string _deleteName;
    private string _deleteCode;
    private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _deleteState;
    
    /// <summary>
    /// Paging-style change group; it also carries the search fields so that switching style can
    /// keep the current filter and page position.
    /// </summary>
    private string _changePagingStyleAllWords2Search;
    private System.Nullable<int> _changePagingStylePageNumber;
    private System.Nullable<long> _changePagingStyleStartIdx;
    private System.Nullable<long> _changePagingStyleEndIdx;
    private System.Nullable<int> _changePagingStyleCurrentPagingStyle;
    private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;
    private System.Nullable<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract> _changePagingStyleOrderParam;
    private System.Nullable<bool> _changePagingStyleSearchExecuted;
    private string _changePagingStyleName;
    private string _changePagingStyleCode;
    private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _changePagingStyleState;
    
    /// <summary>
    /// Go-to-page group for the result grid, with the same full parameter set as the bulk actions.
    /// </summary>
    private string _resultListGoToPageAllWords2Search;
    private System.Nullable<int> _resultListGoToPagePageNumber;
    private System.Nullable<long> _resultListGoToPageStartIdx;
    private System.Nullable<long> _resultListGoToPageEndIdx;
    private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;
    private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
    private System.Nullable<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract> _resultListGoToPageOrderParam;
    private System.Nullable<bool> _resultListGoToPageSearchExecuted;
    private string _resultListGoToPageName;
    private string _resultListGoToPageCode;
    private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _resultListGoToPageState;
    
    /// <summary>
    /// Save-search group; it adds a popup model key ahead of the common set, and that key alone has
    /// a public property.
    /// </summary>
    private string _saveSearchAjaxPopupModelKey;
    private string _saveSearchAjaxAllWords2Search;
    private System.Nullable<int> _saveSearchAjaxPageNumber;
    private System.Nullable<long> _saveSearchAjaxStartIdx;
    private System.Nullable<long> _saveSearchAjaxEndIdx;
    private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;
    private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
    private System.Nullable<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
    private System.Nullable<bool> _saveSearchAjaxSearchExecuted;
    private string _saveSearchAjaxName;
    private string _saveSearchAjaxCode;
    private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _saveSearchAjaxState;
    
    /// <summary>
    /// Quick search keeps only the all-words text and the advanced-params flag, not paging, order,
    /// name, code or state.
    /// </summary>
    private string _quickSearchAjaxAllWords2Search;
    private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
    
    /// <summary>
    /// Advanced search keeps the full parameter set, like the bulk actions.
    /// </summary>
    private string _advancedSearchAjaxAllWords2Search;
    private System.Nullable<int> _advancedSearchAjaxPageNumber;
    private System.Nullable<long> _advancedSearchAjaxStartIdx;
    private System.Nullable<long> _advancedSearchAjaxEndIdx;
    private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
    private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
    private System.Nullable<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
    private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;
    private string _advancedSearchAjaxName;
    private string _advancedSearchAjaxCode;
    private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _advancedSearchAjaxState;
    
    /// <summary>
    /// List of screen code strings; it has no initializer, so it stays null until something assigns
    /// it.
    /// </summary>
    private System.Collections.Generic.List<string> availableScreenCodes;
    
    /// <summary>
    /// Gets or sets the value for parameter SaveSearchAjaxPopupModelKey
    /// </summary>
    public string SaveSearchAjaxPopupModelKey
    {
        // Returns the stored key as is, with no default; it is null until the setter runs.
        get 
        {
            return _saveSearchAjaxPopupModelKey;
        }
        set
        {
            // Stores the value without checks, so null or an empty string is kept unchanged.
            this._saveSearchAjaxPopupModelKey = value;
        }
    }
    


    }

}
