/*
 * Builds the search-result grid for the horizontal language management page and caches it in a
 * controller field, so the method builds it at most once per controller instance. When the model
 * already holds a result set, it attaches a numbered paginator and a gradual-bind paginator, with
 * the gradual-bind one active. It also attaches a button that switches between them. It then
 * defines six header columns; three of them have Ajax sort buttons that post the column id, the
 * full search state and a computed "sort" value. Finally it installs a row creator that builds six
 * matching cells per result item, and tags the result node with the grid's id when that node is
 * enabled.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Linq;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class HorizontalLanguageManagementControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementModel>
    {
        /// <summary>
        /// Builds the grid only on the first call. Every later call finds the cached field set and
        /// returns without changing anything, so clear that field before calling again if the grid
        /// must be rebuilt.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // One empty wrapper instance is shared by HelpText and Title below. Replacing its
            // value would change both at once. It is created even when the guard below skips the
            // build.
            StringValueWrapper grdResultListHelpText = new StringValueWrapper("");
            // This null check is what makes the method idempotent. All the paginator, header and
            // row setup below happens only while the field is still unset.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // The IsVisible delegate reads CustomSearchMode.Value.Value each time visibility
                // is asked for, not once here. That inner nullable must hold a value at that
                // moment, because reading Value on an empty nullable bool throws. The grid shows
                // only when custom search mode is false.
                var grdResultList = new MVCViewGrid("Translator.Core.HorizontalLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                    ValueNode = () => Model.MatchingResult,
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = grdResultListHelpText,
                    Title = grdResultListHelpText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };
                // The field is stored before the paginators, header columns and row creator are
                // attached. That code goes through the field rather than the local, so it must be
                // set first.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = grdResultList;
                // The paginators are built from ChildNodesCount and HasMoreChildNodes of the
                // current result value. Without a result value, the grid gets no paginators, no
                // active paginator and no paging-style button.
                if (Model.MatchingResult.Value != null)
                {
                    // The numbered paginator gets its own argument collection from
                    // GetAllMvcViewArguments(), separate from the one the gradual-bind paginator
                    // gets below. Both post back to the ResultListGoToPage action of this
                    // controller in AREA_NAME.
                    var grdResultListPaginatorNumberedPageNumbers = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                    {
                        PostBackTrigger = new MVCViewElementPostBackTrigger()
                        {
                            AreaName = AREA_NAME,
                            ActionName = "ResultListGoToPage",
                            ControllerName = "HorizontalLanguageManagement",
                            Arguments = GetAllMvcViewArguments()
                        }
                    };
                    // The numbered paginator is added first, but it is not made active.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(grdResultListPaginatorNumberedPageNumbers);
                    // The gradual-bind paginator uses the same counts and the same postback action
                    // as the numbered one. Only the paginator type differs.
                    var grdResultListPaginatorGradualBind = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                    {
                        PostBackTrigger = new MVCViewElementPostBackTrigger()
                        {
                            AreaName = AREA_NAME,
                            ActionName = "ResultListGoToPage",
                            ControllerName = "HorizontalLanguageManagement",
                            Arguments = GetAllMvcViewArguments()
                        }
                    };
                    // After this call the grid holds two paginators, in the order numbered then
                    // gradual-bind.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(grdResultListPaginatorGradualBind);
                    // Gradual binding is the paging style the grid starts with. The numbered style
                    // is reachable only through the change-paging-style button wired below.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = grdResultListPaginatorGradualBind;
                    // This initializer runs before the next line reads the link field, so the
                    // button assigned there is the one just initialized for this grid.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The button is attached only inside the non-null result branch, together with
                    // the two paginators it switches between.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // The resource key ends in "_tdNameCol" while the Id ends in "_thNameCol". The row
                // cells below point their HeaderId at that "th" id, so renaming the Id means
                // updating the matching HeaderId too.
                var grdResultListHeaderColumnNameCol = new MVCViewGridHeaderColumn("Translator.Core.HorizontalLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol") {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
                    Text = new StringValueWrapper("Name"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton()
                    {
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;"),
                        OnClick =
                        {
                            new MVCViewElementCallActionTrigger() {
                                // The Ajax call to ResultListOrderBy carries columnId "NameCol"
                                // plus every search and paging value the model holds right now.
                                // The sort request can therefore repeat the same search on the
                                // same page with the same paging style. The "sort" argument is
                                // appended to this list later.
                                AreaName = AREA_NAME,
                                ControllerName = "HorizontalLanguageManagement",
                                ActionName = "ResultListOrderBy",
                                UseAjax = true,
                                Arguments = new MVCViewArgumentCollection(new[] {
                new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "NameCol" } },
                new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AllWords2Search } },
                new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = Model.PageNumber } },
                new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.StartIdx } },
                new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EndIdx } },
                new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle } },
                new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams } },
                new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.OrderParam } },
                new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted } },
                new MVCViewArgument() { Name = "Name", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.Name } },
                new MVCViewArgument() { Name = "Code", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.Code } },
                new MVCViewArgument() { Name = "State", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.State } }
                            })
                            }
                        }
                    },
                    Width = new System.Web.UI.WebControls.Unit("20%")
                };
                // Header columns are added in display order (Name, Code, Description, State, Edit,
                // Display). The row creator adds cells in that same order, so the two lists must
                // stay aligned.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListHeaderColumnNameCol);
                // The Code header is built like the Name header, but it is 10% wide and its button
                // sends columnId "CodeCol".
                var grdResultListHeaderColumnCodeCol = new MVCViewGridHeaderColumn("Translator.Core.HorizontalLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol") {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCodeCol",
                    Text = new StringValueWrapper("Code"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton()
                    {
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;"),
                        OnClick =
                        {
                            new MVCViewElementCallActionTrigger() {
                                // This argument list matches the Name column's list except for the
                                // columnId literal. A new search field has to be added to all
                                // three lists.
                                AreaName = AREA_NAME,
                                ControllerName = "HorizontalLanguageManagement",
                                ActionName = "ResultListOrderBy",
                                UseAjax = true,
                                Arguments = new MVCViewArgumentCollection(new[] {
                new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "CodeCol" } },
                new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AllWords2Search } },
                new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = Model.PageNumber } },
                new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.StartIdx } },
                new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EndIdx } },
                new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle } },
                new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams } },
                new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.OrderParam } },
                new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted } },
                new MVCViewArgument() { Name = "Name", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.Name } },
                new MVCViewArgument() { Name = "Code", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.Code } },
                new MVCViewArgument() { Name = "State", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.State } }
                            })
                            }
                        }
                    },
                    Width = new System.Web.UI.WebControls.Unit("10%")
                };
                // Code is the second header, matching the second cell added per row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListHeaderColumnCodeCol);
                // Description is the widest column at 40%. Its order button sends columnId
                // "DescriptionCol".
                var grdResultListHeaderColumnDescriptionCol = new MVCViewGridHeaderColumn("Translator.Core.HorizontalLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol") {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol",
                    Text = new StringValueWrapper("Description"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton()
                    {
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;"),
                        OnClick =
                        {
                            new MVCViewElementCallActionTrigger() {
                                // Apart from columnId, these are the same twelve arguments the
                                // other two order buttons send.
                                AreaName = AREA_NAME,
                                ControllerName = "HorizontalLanguageManagement",
                                ActionName = "ResultListOrderBy",
                                UseAjax = true,
                                Arguments = new MVCViewArgumentCollection(new[] {
                new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "DescriptionCol" } },
                new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AllWords2Search } },
                new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = Model.PageNumber } },
                new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.StartIdx } },
                new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EndIdx } },
                new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle } },
                new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams } },
                new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.OrderParam } },
                new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted } },
                new MVCViewArgument() { Name = "Name", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.Name } },
                new MVCViewArgument() { Name = "Code", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.Code } },
                new MVCViewArgument() { Name = "State", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.State } }
                            })
                            }
                        }
                    },
                    Width = new System.Web.UI.WebControls.Unit("40%")
                };
                // Description is the third header.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListHeaderColumnDescriptionCol);
                // State has no order button (DisplayOrderBy is false), so no "sort" argument or
                // CSS class is set for it below.
                var grdResultListHeaderColumnStateCol = new MVCViewGridHeaderColumn("Translator.Core.HorizontalLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol") {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
                    Text = new StringValueWrapper("State"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%")
                };
                // With State added, the header widths so far total 20 + 10 + 40 + 10 = 80 percent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListHeaderColumnStateCol);
                // The Edit header has a null resource key and empty text, so the column shows no
                // caption. It only reserves a 1% slot for the per-row edit link.
                var grdResultListHeaderColumnEditCol = new MVCViewGridHeaderColumn(null) {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("1%")
                };
                // Edit is the fifth header.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListHeaderColumnEditCol);
                // Like Edit, the Display header is a captionless 1% column for a per-row link. The
                // declared widths total 82%, and the table lays out the remaining space.
                var grdResultListHeaderColumnDisplayCol = new MVCViewGridHeaderColumn(null) {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayCol",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("1%")
                };
                // All six header columns are now in place. Their Ids are referenced by the
                // HeaderId of each row cell below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListHeaderColumnDisplayCol);
                // Last() takes the final action trigger in OnClick, which here is the
                // ResultListOrderBy trigger built above. Last() throws if OnClick holds no trigger
                // of that type. The sort value is "Name" joined with whatever SwapSortOrder
                // returns for the current OrderParam, so the outgoing value depends on the order
                // already in effect.
                grdResultListHeaderColumnNameCol.OrderByButton.OnClick.OfType<MVCViewActionBaseTrigger>().Last().Arguments.Add(new MVCViewArgument()
                {
                    Name = "sort",
                    Value =
                    new MVCViewLiteralArgumentValue()
                    { Value = "Name" + SwapSortOrder<Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value) }
                });
                // The CSS class shows the current sort state on the Name button. For example,
                // NameASC gives "OrderByButtonASC" and NameDESC gives "OrderByButtonDESC". Any
                // other order, such as CodeASC, falls back to the neutral "OrderByButton".
                if (Model.SearchCriteria.Value.OrderParam.Value == Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract.NameASC) { grdResultListHeaderColumnNameCol.OrderByButton.CssClass = "OrderByButtonASC"; }
                else if (Model.SearchCriteria.Value.OrderParam.Value == Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract.NameDESC) { grdResultListHeaderColumnNameCol.OrderByButton.CssClass = "OrderByButtonDESC"; }
                else { grdResultListHeaderColumnNameCol.OrderByButton.CssClass = "OrderByButton"; }
                // This uses the same construction as the Name column, with the prefix "Code".
                grdResultListHeaderColumnCodeCol.OrderByButton.OnClick.OfType<MVCViewActionBaseTrigger>().Last().Arguments.Add(new MVCViewArgument()
                {
                    Name = "sort",
                    Value =
                    new MVCViewLiteralArgumentValue()
                    { Value = "Code" + SwapSortOrder<Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value) }
                });
                // Only CodeASC and CodeDESC mark this button. Any other order value, including
                // Name or Description orders, leaves it as "OrderByButton".
                if (Model.SearchCriteria.Value.OrderParam.Value == Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract.CodeASC) { grdResultListHeaderColumnCodeCol.OrderByButton.CssClass = "OrderByButtonASC"; }
                else if (Model.SearchCriteria.Value.OrderParam.Value == Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract.CodeDESC) { grdResultListHeaderColumnCodeCol.OrderByButton.CssClass = "OrderByButtonDESC"; }
                else { grdResultListHeaderColumnCodeCol.OrderByButton.CssClass = "OrderByButton"; }
                // This uses the same construction again, with the prefix "Description" joined to
                // SwapSortOrder's result for the current order.
                grdResultListHeaderColumnDescriptionCol.OrderByButton.OnClick.OfType<MVCViewActionBaseTrigger>().Last().Arguments.Add(new MVCViewArgument()
                {
                    Name = "sort",
                    Value =
                    new MVCViewLiteralArgumentValue()
                    { Value = "Description" + SwapSortOrder<Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value) }
                });
                // Exactly one of the three order buttons gets an ASC or DESC class when OrderParam
                // is one of the six Name, Code or Description values. The other two stay neutral.
                if (Model.SearchCriteria.Value.OrderParam.Value == Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract.DescriptionASC) { grdResultListHeaderColumnDescriptionCol.OrderByButton.CssClass = "OrderByButtonASC"; }
                else if (Model.SearchCriteria.Value.OrderParam.Value == Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract.DescriptionDESC) { grdResultListHeaderColumnDescriptionCol.OrderByButton.CssClass = "OrderByButtonDESC"; }
                else { grdResultListHeaderColumnDescriptionCol.OrderByButton.CssClass = "OrderByButton"; }
                // The creator callback runs once per item of MatchingResult and receives the row
                // index and the item. Rows are therefore built when the creator enumerates the
                // collection, not in this method, and they read the grid and model state as it is
                // at that later time.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<Models.HorizontalLanguageIndexedSearchQueryResultSetModelValueNode, Models.HorizontalLanguageIndexedSearchQueryResultSetModel>(Model.MatchingResult, (rowIdxResultList, item) => {
                    // Each row is given the grid's own IsVisible wrapper instance, so rows
                    // evaluate the same delegate and hide together with the grid in custom search
                    // mode.
                    var grdResultListRow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList) {
                        Controller = this,
                        IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible
                    };
                    // Cell Ids use the prefix "grdResultListtd_th…" and repeat the same value in
                    // every row. HeaderId ties each cell to the header column with the same
                    // suffix.
                    var grdResultListColumnNameCol = new MVCViewGridColumn(grdResultListRow)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };
                    // Cells must be added in header order, with the same widths as their headers
                    // (here 20%).
                    grdResultListRow.Columns.Add(grdResultListColumnNameCol);
                    // The Code cell is second, 10% wide, matching the Code header.
                    var grdResultListColumnCodeCol = new MVCViewGridColumn(grdResultListRow)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCodeCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCodeCol",
                        Width = new System.Web.UI.WebControls.Unit("10%")
                    };
                    // The Code cell is added second.
                    grdResultListRow.Columns.Add(grdResultListColumnCodeCol);
                    // The Description cell is third, 40% wide.
                    var grdResultListColumnDescriptionCol = new MVCViewGridColumn(grdResultListRow)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol",
                        Width = new System.Web.UI.WebControls.Unit("40%")
                    };
                    // The Description cell is added third.
                    grdResultListRow.Columns.Add(grdResultListColumnDescriptionCol);
                    // The State cell is fourth, 10% wide. It has no sorting behavior because its
                    // header has none.
                    var grdResultListColumnStateCol = new MVCViewGridColumn(grdResultListRow)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
                        Width = new System.Web.UI.WebControls.Unit("10%")
                    };
                    // The State cell is added fourth.
                    grdResultListRow.Columns.Add(grdResultListColumnStateCol);
                    // The Edit cell is fifth, at the 1% width of its captionless header.
                    var grdResultListColumnEditCol = new MVCViewGridColumn(grdResultListRow)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
                        Width = new System.Web.UI.WebControls.Unit("1%")
                    };
                    // The Edit cell is added fifth.
                    grdResultListRow.Columns.Add(grdResultListColumnEditCol);
                    // The Display cell is sixth and last, 1% wide.
                    var grdResultListColumnDisplayCol = new MVCViewGridColumn(grdResultListRow)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDisplayCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayCol",
                        Width = new System.Web.UI.WebControls.Unit("1%")
                    };
                    // All six cells now exist, so the per-column initializers below can be given
                    // their parent cell.
                    grdResultListRow.Columns.Add(grdResultListColumnDisplayCol);
                    // Each cell's content comes from a dedicated initializer that receives the
                    // cell, the current item and the row index. That lets the content bind to this
                    // row's data.
                    grdResultListColumnNameCol.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(grdResultListColumnNameCol, item, rowIdxResultList));
                    grdResultListColumnCodeCol.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeColMatchingResultCodeElement(grdResultListColumnCodeCol, item, rowIdxResultList));
                    grdResultListColumnDescriptionCol.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(grdResultListColumnDescriptionCol, item, rowIdxResultList));
                    // State is filled through the same pattern even though its header cannot sort.
                    grdResultListColumnStateCol.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(grdResultListColumnStateCol, item, rowIdxResultList));
                    // The Edit and Display cells each get a link element built per row from the
                    // item.
                    grdResultListColumnEditCol.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(grdResultListColumnEditCol, item, rowIdxResultList));
                    grdResultListColumnDisplayCol.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayColDisplayColLinkElement(grdResultListColumnDisplayCol, item, rowIdxResultList));
                    // The finished row is handed back to the row creator, which collects it for
                    // rendering.
                    return grdResultListRow;
                });
                // The node identifier is set only when the result node exists and reports
                // IsEnabled. A disabled or missing node keeps whatever NodeId it already had.
                if ((!object.ReferenceEquals(Model.MatchingResult, null)) && Model.MatchingResult.IsEnabled)
                {
                    // The identifier's Name equals the grid's element Id, linking the model node
                    // to this grid.
                    var grdResultListNodeIds = new MVCViewElementNodeIdentifier(Model.MatchingResult) { Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList" };
                    Model.MatchingResult.NodeId = grdResultListNodeIds;
                }
            }
        }
    }
}
