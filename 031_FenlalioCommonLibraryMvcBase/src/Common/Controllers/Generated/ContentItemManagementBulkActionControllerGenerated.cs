/*
 * Abstract partial base controller for a bulk-action screen over content items. Its protected
 * fields hold a tree of view elements (form, main table, top/middle/bottom rows, toolbars, search
 * text boxes, result grid). Its private fields hold search-state values grouped per action. The
 * identity properties return fixed strings. The initializer methods build their elements only
 * while the backing field is still null and publish the result through ViewData.
 * GetAllMvcViewArguments packages model values and form elements into the argument set for the
 * view.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using ViewElementsElements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using ExpressionsLib = Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using ViewElementsWidgets = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Web.Mvc;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
public abstract partial class ContentItemManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementBulkActionModel>
{


  /// <summary>
  /// Returned by the AreaName, ControllerName and ViewName overrides; the controller and view names
  /// are the same string.
  /// </summary>
  private const string AREA_NAME = "Common";
  private const string CONTROLLER_NAME = "ContentItemManagementBulkAction";
  private const string VIEW_NAME = "ContentItemManagementBulkAction";
  /// <summary>
  /// Root form built by InitializeMainFormElement; its null check is what keeps the form from being
  /// rebuilt on a second call.
  /// </summary>
  protected ViewElementsElements.MVCViewForm _frmMainForm;
  /// <summary>
  /// The indentation of these declarations mirrors the element nesting (table, row, cell, widget),
  /// and each name joins the names of its ancestors.
  /// </summary>
  protected ViewElementsElements.MVCViewTable _tblMainTable;
  protected ViewElementsElements.MVCViewTableRow _tblMainTableTrRowTop;
    protected ViewElementsElements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
      /// <summary>
      /// Typed over the same enum that GetPerpectiveFoldersSelectedItem returns; the three fields
      /// below are the delete, close-popup and back controls under this toolbar.
      /// </summary>
      protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
      protected ViewElementsElements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
      protected ViewElementsElements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
      protected ViewElementsElements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
  protected ViewElementsElements.MVCViewTableRow _tblMainTableTrRowMiddle;
    protected ViewElementsElements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
      protected ViewElementsElements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected ViewElementsElements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
          protected ViewElementsElements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
            protected ViewElementsElements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        protected ViewElementsElements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
          protected ViewElementsElements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
              /// <summary>
              /// These boxes are read through lambdas in GetAllMvcViewArguments, so they may still
              /// be unassigned when that collection is built, as long as they are set before the
              /// arguments are read.
              /// </summary>
              protected ViewElementsElements.MVCViewTextBox _txtAllWords2Search;
              protected ViewElementsElements.MVCViewTextBox _txtAllWords2SearchAdvanced;
              protected ViewElementsElements.MVCViewTextBox _txtName;
              protected ViewElementsElements.MVCViewTextBox _txtDescription;
              protected ViewElementsElements.MVCViewTextBox _txtCode;
              /// <summary>
              /// The main form's Enter-key trigger targets the id GetId produces from the name
              /// btnSearchButton.
              /// </summary>
              protected ViewElementsElements.MVCViewButton _btnGoButton;
              protected ViewElementsElements.MVCViewButton _btnSearchButton;
              protected ViewElementsElements.MVCViewLink _lnkCollapseFields;
              protected ViewElementsElements.MVCViewLink _lnkAdvancedSearch;
        protected ViewElementsElements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
          protected ViewElementsElements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected ViewElementsElements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
          protected ViewElementsElements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
            protected ViewElementsElements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
            protected ViewElementsElements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
            protected ViewElementsElements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        protected ViewElementsElements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
          protected ViewElementsElements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
            protected ViewElementsElements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
              protected ViewElementsElements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
                protected ViewElementsElements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
                  protected ViewElementsElements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
                protected ViewElementsElements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
                  protected ViewElementsElements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
                  protected ViewElementsElements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected ViewElementsElements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
          protected ViewElementsElements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
            protected ViewElementsElements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
            /// <summary>
            /// Result grid, declared with its full namespace rather than the ViewElementsElements
            /// alias used by the sibling fields.
            /// </summary>
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
            protected ViewElementsElements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected ViewElementsElements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
          protected ViewElementsElements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
  protected ViewElementsElements.MVCViewTableRow _tblMainTableTrRowBottom;
    protected ViewElementsElements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
      /// <summary>
      /// Bottom toolbar with the same delete, close-popup and back controls as the top toolbar,
      /// again typed over PerpectiveFoldersEnum.
      /// </summary>
      protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
      protected ViewElementsElements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
      protected ViewElementsElements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
      protected ViewElementsElements.MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;

    /// <summary>
    /// Delete-action state: search words, page, start/end index, paging style, advanced flag,
    /// order, executed flag and the name/description/code filters. Nullable types let an unset
    /// value stay distinct from 0 or false.
    /// </summary>
    private string _deleteAllWords2Search;
    private int? _deletePageNumber;
    private long? _deleteStartIdx;
    private long? _deleteEndIdx;
    private int? _deleteCurrentPagingStyle;
    private bool? _deleteDisplayAdvancedParams;
    private ContentItemSearchOrderParamDataContract? _deleteOrderParam;
    private bool? _deleteSearchExecuted;
    private string _deleteName;
    private string _deleteDescription;
    private string _deleteCode;
    /// <summary>
    /// The same set of search-state values, kept separately for the change-paging-style action.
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
    /// <summary>
    /// The same set again, kept for moving the result list to another page.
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
    /// <summary>
    /// Save-search state adds a popup model key, exposed through SaveSearchAjaxPopupModelKey, in
    /// front of the usual search values.
    /// </summary>
    private string _saveSearchAjaxPopupModelKey;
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
    /// <summary>
    /// Quick search keeps only the free-text words and the advanced-panel flag.
    /// </summary>
    private string _quickSearchAjaxAllWords2Search;
    private bool? _quickSearchAjaxDisplayAdvancedParams;

  /// <summary>
  /// Only the Delete perspective maps to a selected toolbar item (TopDelete); every other
  /// perspective returns null, meaning no selection.
  /// </summary>
  protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
  {
    if (this.Model.CurrentPerspective == ContentItemManagementBulkActionPerspectiveEnum.Delete) return PerpectiveFoldersEnum.TopDelete;
    return null;
  }
  

  /// <summary>
  /// The same literal forms the first segment of the ScreenCode string.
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
  /// Written out in full rather than built from ReleaseName, AREA_NAME and CONTROLLER_NAME, so
  /// changing those values leaves this code unchanged.
  /// </summary>
  public override string ScreenCode
  {
    get { return "CommonLibrary.Common.ContentItemManagementBulkAction"; }
  }


  /// <summary>
  /// Creates a new collection on each call, using three kinds of value. StringValueWrapper captures
  /// a model value as text when the call runs. MVCViewFormElementArgumentValue defers to a form
  /// element through a lambda. The literal is a jQuery expression, so the browser evaluates it.
  /// </summary>
  private MVCViewArgumentCollection GetAllMvcViewArguments()
  {
    MVCViewArgumentCollection result = new MVCViewArgumentCollection();
            // ToString on the perspective gives its enum member name, for example Delete.
            result.Add(new MVCViewArgument { Name = "perspective", Value = new ExpressionsLib.StringValueWrapper((this.Model.CurrentPerspective).ToString()) });
            result.Add(new MVCViewArgument { Name = "initAction", Value = new ExpressionsLib.StringValueWrapper((this.Model.InitAction).ToString()) });
            // Reads the advanced-search box, not _txtAllWords2Search, so the simple search box is
            // not the source of this argument.
            result.Add(new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced } });
            result.Add(new MVCViewArgument { Name = "pageNumber", Value = new ExpressionsLib.StringValueWrapper((this.Model.PageNumber).ToString()) });
            // Model.StartIndex is sent under both startIndex and startIdx; EndIndex is likewise
            // duplicated below as endIndex and endIdx.
            result.Add(new MVCViewArgument { Name = "startIndex", Value = new ExpressionsLib.StringValueWrapper((this.Model.StartIndex).ToString()) });
            result.Add(new MVCViewArgument { Name = "startIdx", Value = new ExpressionsLib.StringValueWrapper((this.Model.StartIndex).ToString()) });
            result.Add(new MVCViewArgument { Name = "endIndex", Value = new ExpressionsLib.StringValueWrapper((this.Model.EndIndex).ToString()) });
            result.Add(new MVCViewArgument { Name = "endIdx", Value = new ExpressionsLib.StringValueWrapper((this.Model.EndIndex).ToString()) });
            result.Add(new MVCViewArgument { Name = "currentPagingStyle", Value = new ExpressionsLib.StringValueWrapper((this.Model.CurrentPagingStyle).ToString()) });
            // Read from whether the #trAdvancedSearchParams row is visible in the page at the time
            // the argument is used, not from the model.
            result.Add(new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true });
            // Goes through SearchCriteria.Value, so SearchCriteria must be populated before this
            // method runs.
            result.Add(new MVCViewArgument { Name = "orderParam", Value = new ExpressionsLib.StringValueWrapper((this.Model.SearchCriteria.Value.OrderParam).ToString()) });
            result.Add(new MVCViewArgument { Name = "searchExecuted", Value = new ExpressionsLib.StringValueWrapper((this.Model.SearchExecuted).ToString()) });
            result.Add(new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => _txtName } });
            result.Add(new MVCViewArgument { Name = "description", Value = new MVCViewFormElementArgumentValue { Element = () => _txtDescription } });
            result.Add(new MVCViewArgument { Name = "code", Value = new MVCViewFormElementArgumentValue { Element = () => _txtCode } });
    return result;
  }

  /// <summary>
  /// Plain pass-through to the backing field, with no validation or defaulting.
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
  
  /// <summary>
  /// Runs once per controller instance because of the null check. It adds a label for this screen
  /// first, then a link back to the admin dashboard. The breadcrumb goes into ViewData only on that
  /// first build.
  /// </summary>
  public override void InitializeBreadCrumbElement()
  {
    if (_breadcrumb == null)
    {
      
      _breadcrumb = new ViewElementsWidgets.MVCViewBreadCrumb() { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };

      {
        // The key string follows the same release.area.controller pattern as ScreenCode, with a
        // .BreadCrumb suffix.
        ViewElementsElements.MVCViewLabel breadcrumbObject = new ViewElementsElements.MVCViewLabel("CommonLibrary.Common.ContentItemManagementBulkAction.BreadCrumb") { Controller = this, CssClass = @"BreadCrumbLabel" };
        breadcrumbObject.Text = new ExpressionsLib.StringValueWrapper("Content Item Management");
        _breadcrumb._list.Add(breadcrumbObject);




        {
          ViewElementsElements.MVCViewLink breadcrumbObject2 = new ViewElementsElements.MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = this, Text=new ExpressionsLib.StringValueWrapper("Admin Dashboard"), CssClass = @"BreadCrumbLink" };
          _breadcrumb._list.Add(breadcrumbObject2);

          {
            // Clicking the link redirects to AdminDashboard's Index action in area Common under
            // release Community.
            MVCViewElementRedirectToActionTrigger breadcrumbObject2Redirect = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community" };
            breadcrumbObject2.OnClick.Add(breadcrumbObject2Redirect);

            // Only the dashboard's screen code is registered here; this screen's own code is not
            // added to ScreenCodes.
            _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
            ViewData["breadcrumbKey"] = _breadcrumb;
          }

        }

        
      }

    }
  }



  /// <summary>
  /// Builds the list on the first call and returns that same instance afterwards, so a caller's
  /// changes to it persist. Example: two calls return one list holding the admin dashboard and
  /// ContentItemManagement codes.
  /// </summary>
  public override List<string> BreadCrumbAvailabledScreenCodes()
  {
    if (availableScreenCodes == null)
    {
      availableScreenCodes = new List<string>();
      availableScreenCodes.Add("Community.Common.AdminDashboard");
      availableScreenCodes.Add("CommonLibrary.Common.ContentItemManagement");
    }
    return availableScreenCodes;
  }
  /// <summary>
  /// Guarded by the null check, so repeat calls keep the existing form and its single Enter-key
  /// trigger.
  /// </summary>
  public virtual void InitializeMainFormElement()
  {
    if (_frmMainForm == null)
    {
      _frmMainForm =
        new ViewElementsElements.MVCViewForm()
        {
          Controller = this, 
            Id = "frmMainForm"
        };

      // The child collection has to exist before the table is appended; InitializeMainTableElement
      // must assign _tblMainTable, or a null child is added.
      _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          
      InitializeMainTableElement();
      _frmMainForm.ChildElements.Add(_tblMainTable);

      // The form is published under the key frmMainForm for the view to read.
      ViewData["frmMainForm"] = _frmMainForm;

      // Enter key presses inside the form are routed to the element whose id GetId derives from
      // btnSearchButton.
      _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
    }
  }

  /// <summary>
  /// Cache for BreadCrumbAvailabledScreenCodes; it stays null until that method is first called.
  /// </summary>
  private List<string> availableScreenCodes;

  }
}
