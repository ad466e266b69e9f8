/*
 * Builds the view elements of a file extension management screen on first use: a dynamic grid of
 * custom query results, the link that switches its paging style, and a form separator row. Each
 * initializer creates its element only when the backing field is still null, so later calls reuse
 * the stored element. The grid copies column and row data from the model when it is created. When
 * results exist, the grid gets two paginators that post to a go-to-page action, and it calls the
 * link initializer so the link can serve as its paging-style button. The link's click posts the
 * current search state and form values by Ajax.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class FileExtensionManagementControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementModel>
    {
        /// <summary>
        /// Method that initializes CustomQueryResultGrid element.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
          // Lazy creation: once the field is set, later calls skip everything, so model changes
          // made after the first call do not rebuild columns, rows or paginators.
          if (_grdCustomQueryResultGrid == null)
          {
              // One wrapper instance is shared by HelpText and Title, so both always show the same
              // text.
              StringValueWrapper helpText = new StringValueWrapper("");
              // ColumnDefinitions and RowData are copied into new lists from the node values now,
              // and a null value gives an empty list. IsVisible is a delegate, so custom search
              // mode is read each time visibility is evaluated. ParentElement takes whatever the
              // parent field holds at this moment, which is null if that row has not been
              // initialized yet.
              _grdCustomQueryResultGrid = new MVCViewDynamicGrid("CommonLibrary.Documents.FileExtensionManagement.grdCustomQueryResultGrid")
              {
                  Controller = this,
                  Id = "grdCustomQueryResultGrid",
                  ValueNode = () => { return Model.CustomQueryResult; },
                  IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CustomSearchMode.Value.Value; }),
                  ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                  HelpText = helpText,
                  Title = helpText,
                  ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value != null ? Model.CustomQueryColumns.Value.Select(vn=>vn.Value) : Enumerable.Empty<QueryResultColumnModel>()),
                  RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value != null ? Model.CustomQueryResult.Value.Select(vn=>vn.Value) : Enumerable.Empty<QueryResultRowModel>()),
                                
              };
              // Paginators are attached only when a result set exists. Both take the same child
              // count and has-more flag, so they describe the same data in two paging styles.
              if (Model.CustomQueryResult.Value != null)
              {
                  // The trigger arguments are captured from GetAllMvcViewArguments at this point.
                  // They are not re-read when a page link is clicked.
                  var paginatorGridNumbered = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                  paginatorGridNumbered.PostBackTrigger = new MVCViewElementPostBackTrigger();
                  paginatorGridNumbered.PostBackTrigger.AreaName = AREA_NAME;
                  paginatorGridNumbered.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                  paginatorGridNumbered.PostBackTrigger.ControllerName = "FileExtensionManagement";
                  paginatorGridNumbered.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                  _grdCustomQueryResultGrid.Paginators.Add(paginatorGridNumbered);
                  // Gradual-bind paging takes the same count, flag and go-to-page action as the
                  // numbered paginator above.
                  var paginatorGridGradualBind = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                  paginatorGridGradualBind.PostBackTrigger = new MVCViewElementPostBackTrigger();
                  paginatorGridGradualBind.PostBackTrigger.AreaName = AREA_NAME;
                  paginatorGridGradualBind.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                  paginatorGridGradualBind.PostBackTrigger.ControllerName = "FileExtensionManagement";
                  paginatorGridGradualBind.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                  _grdCustomQueryResultGrid.Paginators.Add(paginatorGridGradualBind);
                  // Both paginators stay in Paginators, but gradual bind is the active one by
                  // default. The numbered style is reached through the paging-style button.
                  _grdCustomQueryResultGrid.ActivePaginator = paginatorGridGradualBind;
                  // This has to run after the grid field is assigned, because the link uses
                  // _grdCustomQueryResultGrid as its ParentElement and would otherwise get null.
                  InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                  _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
              }
              // The node gets an identifier named after the grid Id only when the node exists and
              // is enabled. A disabled node keeps whatever NodeId it already had.
              if (!ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
              {
                  MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                  nodeIdentifier.Name = "grdCustomQueryResultGrid";
                  Model.CustomQueryResult.NodeId = nodeIdentifier;
              }
          }
        }
        /// <summary>
        /// Method that initializes CustomQueryResultGridLinkChangePagingStyle element.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
          // Same lazy pattern, so the link is built once even though the grid initializer calls
          // this method.
          if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
          {
              // One wrapper supplies HelpText, Title and Text, so the tooltip and the visible
              // label match.
              StringValueWrapper helpText = new StringValueWrapper("Change paging style");
              _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.Documents.FileExtensionManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
              {
                  Controller = this,
                  Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                  IsVisible = new DelegateValueWrapper<bool?>(() => { return true; }),
                  ParentElement = _grdCustomQueryResultGrid,
                  HelpText = helpText,
                  Title = helpText,
                  Text = helpText,
                  OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
              };
              // This branch runs only when Text is a format wrapper. Each format value is written
              // as an object with a blank n and a v holding the value, or an empty string if it is
              // unset. The list is serialized into the data-sentencevalues attribute.
              if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
              {
                  List<object> sentenceValues = new List<object>();
                  var valWrapper = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                  foreach (var iValueWrapper in valWrapper.Values)
                  {
                      sentenceValues.Add(new { n = string.Empty, v = iValueWrapper.HasValue ? iValueWrapper.Value : string.Empty });
                  }
                  _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
              }
              // The Ajax POST blocks the form while it runs. StringValueWrapper arguments are
              // snapshots of model values taken at initialization. The form-element arguments
              // resolve their inputs through delegates, so they send whatever the user has typed
              // at click time. displayAdvancedParams is a literal jQuery expression that is
              // emitted without encoding and evaluated in the browser, so it reports whether the
              // advanced search row is visible.
              _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
              {
                  AreaName = AREA_NAME,
                  ControllerName = "FileExtensionManagement",
                  ActionName = "ChangePagingStyle",
                  UseAjax = true,
                  BlockForm = true,
                  Method = HttpVerbs.Post,
                  Arguments = new MVCViewArgumentCollection(new[]
                  {
                      new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                      new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                      new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtAllWords2SearchAdvanced; }} },
                      new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                      new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                      new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                      new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                      new MVCViewArgument { Name = "displayAdvancedParams", AvoidEncode = true, Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true } },
                      new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                      new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                      new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtName; }} },
                      new MVCViewArgument { Name = "extension", Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtExtension; }} },
                      new MVCViewArgument { Name = "icon", Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtIcon; }} },
                      new MVCViewArgument { Name = "restricted", Value = new MVCViewFormElementArgumentValue { Element = () => { return _rdbgRestricted; }} },
                  }),
              });
              // The service action configuration for the ChangePagingStyle key is applied to this
              // link after its click trigger is in place.
              GetServiceActionConfiguration(new[]
              {
                  "FileExtensionManagement.ChangePagingStyle"
              }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
          }
        }
        /// <summary>
        /// Method that initializes MainTableRowMiddleCell1FormFormSeparator2 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
          // The row is built once. Its ParentElement is the form table field as it stands at this
          // moment.
          if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
          {
              _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow
              {
                  Controller = this,
                  Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                  ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
              };
              // The cell collection must exist before the cell initializer runs, because the newly
              // built cell is then added to it.
              _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
              InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
              // The added cell is whatever the cell initializer left in its field. If that field
              // was already set, the existing cell is reused rather than rebuilt.
              _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
          }
        }
    }
}
