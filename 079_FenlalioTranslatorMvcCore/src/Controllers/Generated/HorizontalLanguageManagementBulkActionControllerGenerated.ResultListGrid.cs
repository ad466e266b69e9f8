/*
 * Builds, once per controller instance, the multi-select result grid of the horizontal language
 * bulk action screen, bound to Model.MatchingResult. The method adds paging only when the result
 * set has a value. It adds six header columns, and the Name, Code and Description columns get Ajax
 * order-by buttons that call ResultListOrderBy. A row creator renders each result item as a
 * checkbox cell with a hidden id, followed by five cells filled by per-column helper methods.
 * Trigger arguments copy the model's search state when the grid is built, while the row delegate
 * reads the model each time it makes a row.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using System;
using System.Linq;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated {
    /// <summary>
    /// Horizontal Language management Bulk Action Controller Generated base class.
    /// </summary>
    public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementBulkActionModel> {
        /// <summary>
        /// Lazily creates the result list grid and stores it in its backing field. All paging,
        /// header, sort and row setup happens inside the null check. A second call on the same
        /// controller instance therefore does nothing, and the grid keeps the argument values taken
        /// from the model on the first call.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement() {
            // Guard for one-time construction: once the field is set, later calls leave the
            // existing grid, its columns and its triggers unchanged.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)) {
                // One empty wrapper instance is used as both HelpText and Title below, so the grid
                // has no help text or tooltip of its own.
                StringValueWrapper helpText_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new StringValueWrapper("");
                // Multi-selection is enabled here. The selection arguments on the order-by buttons
                // below also declare MultiSelection true for this grid's Id, so the two settings
                // must stay in agreement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Translator.Core.HorizontalLanguageManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                    ValueNode = (() => {
                        // A lambda, so the grid reads Model.MatchingResult when it asks for its
                        // value, not when the grid is built.
                        return this.Model.MatchingResult;
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = helpText_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    Title = helpText_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true,
                };
                // Paging is attached only when the result set node holds a value. With no value
                // the grid has no paginators, no active paginator and no change-paging-style
                // button. Unlike the check near the end of the method, this line reads
                // MatchingResult.Value without first testing MatchingResult for null.
                if ((this.Model.MatchingResult.Value != null)) {
                    // The numbered paginator is sized from the child node count and the has-more
                    // flag of the result set. Its post-back goes to ResultListGoToPage on this
                    // controller, with the arguments GetAllMvcViewArguments returns at build time.
                    MVCViewNumberedPaginatorGrid grid_1 = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList) {
                        PostBackTrigger = new MVCViewElementPostBackTrigger {
                            AreaName = AREA_NAME,
                            ActionName = "ResultListGoToPage",
                            ControllerName = "HorizontalLanguageManagementBulkAction",	
                            Arguments = GetAllMvcViewArguments()
                        }
                    };
                    // Registered first, but it does not become the active paginator. It stays in
                    // the Paginators list so the paging style can be switched to it.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(grid_1);
                    // The gradual-bind paginator takes the same count, has-more flag and post-back
                    // action as the numbered one. Both paginators therefore send page requests to
                    // the same ResultListGoToPage action.
                    MVCViewGradualBindPaginatorGrid grid_2 = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList) {
                        PostBackTrigger = new MVCViewElementPostBackTrigger {
                            AreaName = AREA_NAME,
                            ActionName = "ResultListGoToPage",
                            ControllerName = "HorizontalLanguageManagementBulkAction",
                            Arguments = GetAllMvcViewArguments()
                        }
                    };
                    // With both paginators added, Paginators holds exactly two entries here:
                    // numbered first, gradual-bind second.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(grid_2);
                    // The gradual-bind paginator is the initial active style on every fresh build,
                    // whatever paginator was registered first.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = grid_2;
                    // The change-paging-style link is initialized before the next line reads its
                    // field and assigns it to the grid. Swapping these two lines would assign the
                    // field before this call has run.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // Links the paging-style toggle to the grid. Because this is inside the value
                    // check, a grid with no results gets no toggle.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // The selection header column has no text and no order-by button, and takes 5% of
                // the width. The row creator's first cell points back to this header's Id through
                // HeaderId.
                MVCViewGridHeaderColumn col_0 = new MVCViewGridHeaderColumn("checkHeaderColumn") {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("5%"),
                };
                // Header columns are added in display order. Each body cell created in the row
                // delegate names its header by Id, so the headers and cells must be kept in step
                // when a column is added or removed.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(col_0);
                // Name header, 20% wide. Its order-by button is an Ajax call-action trigger and is
                // its only OnClick entry. The sort-direction argument and the CSS class are added
                // after all columns exist, in the block that follows the header list.
                MVCViewGridHeaderColumn col_1 = new MVCViewGridHeaderColumn("Translator.Core.HorizontalLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol") {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
                    Text = new StringValueWrapper("Name"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null) {
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;"),
                        OnClick = {
                            new MVCViewElementCallActionTrigger {
                                // Targets ResultListOrderBy on this controller with UseAjax set.
                                // The arguments below are literal values read from the model at
                                // build time. If PageNumber is 3 when the grid is first built, the
                                // button keeps sending 3 for the life of this grid instance.
                                AreaName = AREA_NAME,
                                ControllerName = "HorizontalLanguageManagementBulkAction",
                                ActionName = "ResultListOrderBy",
                                UseAjax = true,
                                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument {
                                        // This list holds 14 arguments: columnId, twelve search
                                        // and paging values copied from the model and search
                                        // criteria, and a selection value. The sort argument added
                                        // later makes 15. The Code and Description buttons repeat
                                        // the same list, changing only columnId, so a new search
                                        // parameter must be added to all three lists.
                                        Name = "columnId",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = "NameCol",
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "AllWords2Search",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchCriteria.Value.AllWords2Search,
                                        },
                                    },									
                                    new MVCViewArgument {
                                        Name = "PageNumber",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.PageNumber,
                                        },
                                    },									
                                    new MVCViewArgument {
                                        Name = "StartIdx",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchCriteria.Value.StartIdx,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "EndIdx",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchCriteria.Value.EndIdx,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "CurrentPagingStyle",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.CurrentPagingStyle,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "DisplayAdvancedParams",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.DisplayAdvancedParams,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "OrderParam",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchCriteria.Value.OrderParam,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "SearchExecuted",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchExecuted,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "Name",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchCriteria.Value.Name,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "Code",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchCriteria.Value.Code,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "State",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchCriteria.Value.State,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "Perspective",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.CurrentPerspective,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                        Value = new MVCViewSelectionArgumentValue {
                                            GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                            MultiSelection = true,
                                        },
                                    },								
                                }),
                            },
                        },
                    },
                    Width = new System.Web.UI.WebControls.Unit("20%"),
                };
                // Name header added second, after the selection column. The OnClick[0] cast below
                // depends on this header keeping the single trigger built above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(col_1);
                // Code header, 10% wide. Its order-by trigger matches the Name header's, except
                // that columnId is CodeCol.
                MVCViewGridHeaderColumn col_2 = new MVCViewGridHeaderColumn("Translator.Core.HorizontalLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol") {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCodeCol",
                    Text = new StringValueWrapper("Code"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null) {
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;"),
                        OnClick = {
                            new MVCViewElementCallActionTrigger {
                                // Same ResultListOrderBy Ajax target as the Name button. The
                                // arguments are again copied from the model when the header is
                                // built.
                                AreaName = AREA_NAME,
                                ControllerName = "HorizontalLanguageManagementBulkAction",
                                ActionName = "ResultListOrderBy",
                                UseAjax = true,
                                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument {
                                        // Only this columnId literal tells the action which header
                                        // was clicked. The other thirteen arguments match the Name
                                        // button's list entry for entry.
                                        Name = "columnId",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = "CodeCol",
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "AllWords2Search",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchCriteria.Value.AllWords2Search,
                                        },
                                    },									
                                    new MVCViewArgument {
                                        Name = "PageNumber",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.PageNumber,
                                        },
                                    },									
                                    new MVCViewArgument {
                                        Name = "StartIdx",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchCriteria.Value.StartIdx,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "EndIdx",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchCriteria.Value.EndIdx,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "CurrentPagingStyle",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.CurrentPagingStyle,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "DisplayAdvancedParams",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.DisplayAdvancedParams,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "OrderParam",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchCriteria.Value.OrderParam,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "SearchExecuted",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchExecuted,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "Name",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchCriteria.Value.Name,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "Code",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchCriteria.Value.Code,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "State",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchCriteria.Value.State,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "Perspective",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.CurrentPerspective,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                        Value = new MVCViewSelectionArgumentValue {
                                            GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                            MultiSelection = true,
                                        },
                                    },								
                                }),
                            },
                        },
                    },
                    Width = new System.Web.UI.WebControls.Unit("10%"),
                };
                // Code header added third, so the header order so far is check, Name, Code.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(col_2);
                // Description header, 40% wide, the widest column. Its trigger differs from the
                // other two sortable headers only by the DescriptionCol columnId.
                MVCViewGridHeaderColumn col_3 = new MVCViewGridHeaderColumn("Translator.Core.HorizontalLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol") {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol",
                    Text = new StringValueWrapper("Description"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null) {
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;"),
                        OnClick = {
                            new MVCViewElementCallActionTrigger {
                                // Same Ajax target and the same build-time copy of search state as
                                // the other order-by buttons.
                                AreaName = AREA_NAME,
                                ControllerName = "HorizontalLanguageManagementBulkAction",
                                ActionName = "ResultListOrderBy",
                                UseAjax = true,
                                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument {
                                        // DescriptionCol selects this column in ResultListOrderBy.
                                        // The selection argument later in this list again uses
                                        // GetId on the grid's Id, just like the Name and Code
                                        // buttons.
                                        Name = "columnId",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = "DescriptionCol",
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "AllWords2Search",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchCriteria.Value.AllWords2Search,
                                        },
                                    },									
                                    new MVCViewArgument {
                                        Name = "PageNumber",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.PageNumber,
                                        },
                                    },									
                                    new MVCViewArgument {
                                        Name = "StartIdx",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchCriteria.Value.StartIdx,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "EndIdx",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchCriteria.Value.EndIdx,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "CurrentPagingStyle",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.CurrentPagingStyle,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "DisplayAdvancedParams",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.DisplayAdvancedParams,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "OrderParam",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchCriteria.Value.OrderParam,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "SearchExecuted",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchExecuted,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "Name",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchCriteria.Value.Name,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "Code",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchCriteria.Value.Code,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "State",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.SearchCriteria.Value.State,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "Perspective",
                                        Value = new MVCViewLiteralArgumentValue {
                                            Value = this.Model.CurrentPerspective,
                                        },
                                    },
                                    new MVCViewArgument {
                                        Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                        Value = new MVCViewSelectionArgumentValue {
                                            GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                            MultiSelection = true,
                                        },
                                    },								
                                }),
                            },
                        },
                    },
                    Width = new System.Web.UI.WebControls.Unit("40%"),
                };
                // Description header added fourth.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(col_3);
                // The State header is not sortable: DisplayOrderBy is false and it has no button,
                // so the three CSS-class checks below do not include it.
                MVCViewGridHeaderColumn col_4 = new MVCViewGridHeaderColumn("Translator.Core.HorizontalLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol") {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
                    Text = new StringValueWrapper("State"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%"),
                };
                // State header added fifth.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(col_4);
                // Last header, 1% wide, with no text, no key and no sort. The header widths total
                // 5 + 20 + 10 + 40 + 10 + 1 = 86 percent.
                MVCViewGridHeaderColumn col_5 = new MVCViewGridHeaderColumn(null) {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayCol",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("1%"),
                };
                // All six headers are now present. The sort arguments below reach back into the
                // already-added Name, Code and Description columns through their local variables.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(col_5);
                ((MVCViewActionBaseTrigger)col_1.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue {
                        Value = ("Name" + this.SwapSortOrder<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)),
                    },
                });
                // Marks the Name button with its direction. OrderParam NameASC gives
                // OrderByButtonASC, NameDESC gives OrderByButtonDESC, and any other order gives
                // the neutral OrderByButton. The sort argument added just above is the column name
                // Name followed by the suffix that SwapSortOrder returns for the current
                // OrderParam.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract.NameASC)) {
                    // Current order is Name ascending.
                    col_1.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    // Reached for every order other than NameASC. This test separates Name
                    // descending from orders on other columns.
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract.NameDESC)) {
                        // Current order is Name descending.
                        col_1.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        // Name is not the sort column. For example, when the order is CodeDESC,
                        // the Name and Description buttons both end up here.
                        col_1.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                ((MVCViewActionBaseTrigger)col_2.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue {
                        Value = ("Code" + this.SwapSortOrder<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)),
                    },
                });
                // Same three-way choice for the Code button, after appending its "Code" plus
                // SwapSortOrder sort argument to the first OnClick trigger. With OrderParam
                // CodeASC the class is OrderByButtonASC.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract.CodeASC)) {
                    // Current order is Code ascending.
                    col_2.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    // Separates Code descending from orders on other columns.
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract.CodeDESC)) {
                        // Current order is Code descending. With CodeDESC the other sortable
                        // headers fall to the neutral class.
                        col_2.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        // Code is not the sort column, so its button gets the neutral style.
                        col_2.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                ((MVCViewActionBaseTrigger)col_3.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue {
                        Value = ("Description" + this.SwapSortOrder<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)),
                    },
                });
                // Same pattern for Description: its sort argument is "Description" followed by the
                // SwapSortOrder suffix, and the class follows DescriptionASC or DescriptionDESC.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract.DescriptionASC)) {
                    // Current order is Description ascending.
                    col_3.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    // Separates Description descending from orders on other columns.
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract.DescriptionDESC)) {
                        // Current order is Description descending.
                        col_3.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        // Description is not the sort column. At most one of the three sortable
                        // headers gets a directional class, because OrderParam holds a single
                        // value.
                        col_3.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Installs a collection-based row creator over Model.MatchingResult. The creator
                // is given a delegate that receives a row index and a result item node and returns
                // one grid row. The delegate reads the model each time it runs, so checkbox state
                // reflects the selection at row creation, not at grid build time.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryResultSetModelValueNode, Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryResultSetModel>(this.Model.MatchingResult, new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewGridRowCreator<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) => {
                    // The row copies the grid's IsVisible when the row is created. Changing the
                    // grid's visibility later does not update rows that already exist.
                    MVCViewGridRow grdRow_ResultList = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) {
                        Controller = this,
                        IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible,
                    };
                    // The selection cell has no width of its own; its header sets 5%. The
                    // GridSelectionCell class marks it apart from the data cells.
                    MVCViewGridColumn tdsCell1_ResultList = new MVCViewGridColumn(grdRow_ResultList, null) {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
                        CssClass = "GridSelectionCell",
                    };
                    // Cells are added to the row in header order: check, Name, Code, Description,
                    // State, display.
                    grdRow_ResultList.Columns.Add(tdsCell1_ResultList);
                    // The Id ends with the row index, so row 2 gets an Id ending in _chkCheck_2.
                    // The Name is the same on every row, so all checkboxes share one form name.
                    // IsChecked is true only when HorizontalLanguagesSelected has a value and one
                    // of its entries equals this item's Id value. If it has no value, Any is never
                    // evaluated.
                    MVCViewCheckBox elementMatchingResultCheckBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox(null) {
                        Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList),
                        IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                        Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck",
                        IsChecked = (this.Model.HorizontalLanguagesSelected.HasValue && this.Model.HorizontalLanguagesSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value))),
                        Controller = this,
                    };
                    // The checkbox goes into the selection cell first, ahead of the hidden field.
                    tdsCell1_ResultList.Elements.Add(elementMatchingResultCheckBox);
                    // Holds the row item's Id. The Id includes the row index and is unique per
                    // row, while the Name is shared by every row, just like the checkbox.
                    MVCViewHidden elementMatchingResultHidden = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null) {
                        Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList),						
                        Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue",	
                        Value = item.Value.Id,
                        Controller = this,
                    };
                    // The selection cell now holds two elements: the checkbox, then the hidden row
                    // value.
                    tdsCell1_ResultList.Elements.Add(elementMatchingResultHidden);
                    // The Name cell's HeaderId points to the Name header's Id, and its 20% width
                    // repeats the header's width.
                    MVCViewGridColumn tdsCell2_ResultList = new MVCViewGridColumn(grdRow_ResultList, null) {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
                        Width = new System.Web.UI.WebControls.Unit("20%"),
                    };
                    // The cell is attached to the row before its content helper runs, so the
                    // helper receives a cell that already belongs to this row.
                    grdRow_ResultList.Columns.Add(tdsCell2_ResultList);
                    // The span's content comes from a per-column helper that gets the cell, the
                    // result item and the row index. The same helper pattern is used for the Code,
                    // Description, State and display cells.
                    MVCViewSpan elementMatchingResultName = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(tdsCell2_ResultList, item, rowIdxResultList);
                    // The helper returns the span, and this line places it in the cell. The
                    // helper's result is added here, not inside the helper.
                    tdsCell2_ResultList.Elements.Add(elementMatchingResultName);
                    // Code cell, 10%, linked to the Code header's Id.
                    MVCViewGridColumn tdsCell3_ResultList = new MVCViewGridColumn(grdRow_ResultList, null) {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCodeCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCodeCol",
                        Width = new System.Web.UI.WebControls.Unit("10%"),
                    };
                    // Attached before its helper runs, in the same way as the Name cell.
                    grdRow_ResultList.Columns.Add(tdsCell3_ResultList);
                    // Code span built from the item and row index by its own helper.
                    MVCViewSpan elementMatchingResultCode = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeColMatchingResultCodeElement(tdsCell3_ResultList, item, rowIdxResultList);
                    // The Code cell holds just this span.
                    tdsCell3_ResultList.Elements.Add(elementMatchingResultCode);
                    // Description cell, 40%, linked to the Description header's Id.
                    MVCViewGridColumn tdsCell4_ResultList = new MVCViewGridColumn(grdRow_ResultList, null) {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol",
                        Width = new System.Web.UI.WebControls.Unit("40%"),
                    };
                    // Attached before the description helper is called.
                    grdRow_ResultList.Columns.Add(tdsCell4_ResultList);
                    // Description span built by its helper from the same item and index.
                    MVCViewSpan elementMatchingResultDescription = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(tdsCell4_ResultList, item, rowIdxResultList);
                    // The Description cell holds just this span.
                    tdsCell4_ResultList.Elements.Add(elementMatchingResultDescription);
                    // State cell, 10%. Its header has no sort button, but the cell is still linked
                    // to it by HeaderId.
                    MVCViewGridColumn tdsCell5_ResultList = new MVCViewGridColumn(grdRow_ResultList, null) {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
                        Width = new System.Web.UI.WebControls.Unit("10%"),
                    };
                    // Attached before the state helper is called.
                    grdRow_ResultList.Columns.Add(tdsCell5_ResultList);
                    // State span built by its helper. The State column appears in the
                    // ResultListOrderBy arguments only as a search criterion, not as a sort
                    // column.
                    MVCViewSpan elementMatchingResultState = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(tdsCell5_ResultList, item, rowIdxResultList);
                    // The State cell holds just this span.
                    tdsCell5_ResultList.Elements.Add(elementMatchingResultState);
                    // Display cell, 1%, linked to the header built with a null key and no text.
                    MVCViewGridColumn tdsCell6_ResultList = new MVCViewGridColumn(grdRow_ResultList, null) {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDisplayCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayCol",
                        Width = new System.Web.UI.WebControls.Unit("1%"),
                    };
                    // Last cell, so each row has six cells, matching the six headers.
                    grdRow_ResultList.Columns.Add(tdsCell6_ResultList);
                    // Unlike the other data cells, this one holds a link, not a span. The link is
                    // built by its own helper from the cell, the item and the row index.
                    MVCViewLink linkMatchingResultDisplayCol = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayColDisplayColLinkElement(tdsCell6_ResultList, item, rowIdxResultList);
                    // The link is the only element in the display cell.
                    tdsCell6_ResultList.Elements.Add(linkMatchingResultDisplayCol);
                    // The finished row goes back to the row creator, which makes one row for each
                    // item of the result set.
                    return grdRow_ResultList;
                }));
                // Tags the result node only when it exists and is enabled. A null or disabled
                // MatchingResult keeps whatever NodeId it already had.
                if (((this.Model.MatchingResult != null) && this.Model.MatchingResult.IsEnabled)) {
                    // The identifier wraps the MatchingResult node itself.
                    MVCViewElementNodeIdentifier nodeIdentifierResultList = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
                    // The name is the grid's plain Id, without GetId, and matches the Id assigned
                    // to the grid at construction.
                    nodeIdentifierResultList.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // Assigned last, after the grid and its row creator are set up. Because it
                    // sits inside the one-time guard, it runs at most once per controller
                    // instance.
                    this.Model.MatchingResult.NodeId = nodeIdentifierResultList;
                }
            }
        }
    }
}
