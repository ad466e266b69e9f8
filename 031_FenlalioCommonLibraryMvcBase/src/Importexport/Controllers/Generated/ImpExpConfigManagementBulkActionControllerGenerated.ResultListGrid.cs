/*
 * Builds the search-result grid of the bulk-action screen on first call and keeps it in a field,
 * so later calls change nothing. The grid is bound to Model.MatchingResult, allows multiple
 * selection, and gets two paginators only when the result node holds a value. Five header columns
 * are added: a checkbox column, three sortable data columns and a narrow link column. Each
 * sortable column posts the whole current search state to ResultListOrderBy over Ajax, along with
 * a sort argument and the grid selection. Rows come from a delegate that fills each cell through
 * companion Initialize...Element methods. Model.SearchCriteria.Value must be non-null before the
 * first call, because its members are read directly.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    public abstract partial class ImpExpConfigManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the grid once, guarded by the null check on its backing field. Sort and paging
        /// arguments copy model values at build time, so model changes made after the first call do
        /// not reach the triggers unless the field is cleared and the method is called again.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // One empty wrapper instance serves as both HelpText and Title, so the grid shows
            // neither text.
            StringValueWrapper emptyStringWrapper = new StringValueWrapper(string.Empty);
            // A non-null field means the grid already exists, and the whole method body is
            // skipped.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // ValueNode is a lambda, so the grid reads Model.MatchingResult whenever it
                // evaluates it, not only now. ParentElement is read from its field at this moment,
                // so the containing cell should be initialized first; otherwise null is stored as
                // the parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                    ValueNode = () => Model.MatchingResult,
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = emptyStringWrapper,
                    Title = emptyStringWrapper,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true
                };
                // With no result value, the grid gets no paginators and ChangePagingStyleButton is
                // never assigned. The header columns and row creator below are built either way.
                if (Model.MatchingResult.Value != null)
                {
                    // The numbered paginator takes the result's child count and has-more flag, so
                    // its page range reflects the result set as it was loaded at build time.
                    var paginator1 = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                    {
                        PostBackTrigger = new MVCViewElementPostBackTrigger()
                    };
                    // Page changes post back to ResultListGoToPage on this controller in
                    // AREA_NAME. The arguments come from GetAllMvcViewArguments when the grid is
                    // built.
                    paginator1.PostBackTrigger.AreaName = AREA_NAME;
                    paginator1.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginator1.PostBackTrigger.ControllerName = "ImpExpConfigManagementBulkAction";
                    paginator1.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator1);
                    // The second paginator uses the same count, has-more flag and target action as
                    // the first; only its paginator type differs.
                    var paginator2 = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                    {
                        PostBackTrigger = new MVCViewElementPostBackTrigger()
                    };
                    paginator2.PostBackTrigger.AreaName = AREA_NAME;
                    paginator2.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginator2.PostBackTrigger.ControllerName = "ImpExpConfigManagementBulkAction";
                    paginator2.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    // Paginators keep the order in which they are added: numbered first, gradual
                    // second.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator2);
                    // The gradual-bind paginator is made active even though the numbered one was
                    // added first, so it is the default paging style.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginator2;
                    // The paging-style link must be initialized before the next statement reads
                    // its field; reversing the two would hand the grid whatever that field held
                    // before.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton =
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // The checkbox header has empty text, no sort button and 5% width. Together with
                // 35%, 35%, 10% and 1% for the other columns, the widths total 86%.
                var column1 = new MVCViewGridHeaderColumn("checkHeaderColumn")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new Unit("5%")
                };
                // Header columns are added in the same order as the row cells built further down:
                // check, object name, key owner, is public, display link.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column1);
                // The Object Name header is sortable. Its OrderByButton has no key and shows only
                // a non-breaking space; the arrow comes from the CSS class chosen further down.
                var column2 = new MVCViewGridHeaderColumn("CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdObjectNameCol")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thObjectNameCol",
                    Text = new StringValueWrapper("Object Name"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;")
                    }
                };
                // Clicking the Object Name sort button calls ResultListOrderBy over Ajax rather
                // than a full postback.
                var onClickTrigger1 = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ImpExpConfigManagementBulkAction",
                    ActionName = "ResultListOrderBy",
                    UseAjax = true
                };
                // The argument list repeats the full search state (words, page, index range,
                // paging style, advanced flag, order, executed flag, name and owner filters,
                // perspective), so the order action receives all criteria in one request. Each
                // literal copies the model value now. The last entry names the grid, through
                // GetId, whose multi-selection travels with the request. Only columnId differs
                // between the three sortable columns.
                onClickTrigger1.Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument()
                    {
                        Name = "columnId",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = "ObjectNameCol"
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "AllWords2Search",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.AllWords2Search
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "PageNumber",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.PageNumber
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "StartIdx",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.StartIdx
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "EndIdx",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.EndIdx
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "CurrentPagingStyle",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.CurrentPagingStyle
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "DisplayAdvancedParams",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.DisplayAdvancedParams
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "OrderParam",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.OrderParam
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "SearchExecuted",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchExecuted
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "ObjectName",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.ObjectName
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "KeyOwner",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.KeyOwner
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "Perspective",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.CurrentPerspective
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                        Value = new MVCViewSelectionArgumentValue()
                        {
                            GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                            MultiSelection = true
                        }
                    });
                // The trigger is attached after construction; width is set outside the
                // initializer, unlike the checkbox column.
                column2.OrderByButton.OnClick.Add(onClickTrigger1);
                column2.Width = new Unit("35%");
                // The Object Name header goes in second place, right after the checkbox header.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column2);
                // The Key Owner header follows the same pattern as Object Name, with 35% width set
                // after its trigger is attached.
                var column3 = new MVCViewGridHeaderColumn("CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdKeyOwnerCol")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thKeyOwnerCol",
                    Text = new StringValueWrapper("Key Owner"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;")
                    }
                };
                // This trigger calls the same ResultListOrderBy action; the column is identified
                // only by the columnId argument.
                var onClickTrigger2 = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ImpExpConfigManagementBulkAction",
                    ActionName = "ResultListOrderBy",
                    UseAjax = true
                };
                // The argument list matches the Object Name one, except that columnId is
                // "KeyOwnerCol".
                onClickTrigger2.Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument()
                    {
                        Name = "columnId",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = "KeyOwnerCol"
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "AllWords2Search",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.AllWords2Search
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "PageNumber",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.PageNumber
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "StartIdx",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.StartIdx
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "EndIdx",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.EndIdx
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "CurrentPagingStyle",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.CurrentPagingStyle
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "DisplayAdvancedParams",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.DisplayAdvancedParams
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "OrderParam",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.OrderParam
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "SearchExecuted",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchExecuted
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "ObjectName",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.ObjectName
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "KeyOwner",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.KeyOwner
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "Perspective",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.CurrentPerspective
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                        Value = new MVCViewSelectionArgumentValue()
                        {
                            GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                            MultiSelection = true
                        }
                    });
                // The Key Owner trigger is attached before the column is added to the header list.
                column3.OrderByButton.OnClick.Add(onClickTrigger2);
                column3.Width = new Unit("35%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column3);
                // The Is Public header is the third sortable column, at 10% width.
                var column4 = new MVCViewGridHeaderColumn("CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsPublicCol")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIsPublicCol",
                    Text = new StringValueWrapper("Is Public?"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;")
                    }
                };
                // The Is Public trigger also calls ResultListOrderBy over Ajax.
                var onClickTrigger3 = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ImpExpConfigManagementBulkAction",
                    ActionName = "ResultListOrderBy",
                    UseAjax = true
                };
                // The argument list matches the other sort triggers, except that columnId is
                // "IsPublicCol".
                onClickTrigger3.Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument()
                    {
                        Name = "columnId",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = "IsPublicCol"
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "AllWords2Search",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.AllWords2Search
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "PageNumber",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.PageNumber
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "StartIdx",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.StartIdx
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "EndIdx",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.EndIdx
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "CurrentPagingStyle",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.CurrentPagingStyle
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "DisplayAdvancedParams",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.DisplayAdvancedParams
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "OrderParam",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.OrderParam
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "SearchExecuted",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchExecuted
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "ObjectName",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.ObjectName
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "KeyOwner",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.KeyOwner
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "Perspective",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Model.CurrentPerspective
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                        Value = new MVCViewSelectionArgumentValue()
                        {
                            GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                            MultiSelection = true
                        }
                    });
                // The Is Public trigger is attached to this column's sort button.
                column4.OrderByButton.OnClick.Add(onClickTrigger3);
                column4.Width = new Unit("10%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column4);
                // The final header has no key, no text and no sort button. It takes 1% width for
                // the per-row display link cell.
                var column5 = new MVCViewGridHeaderColumn(null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayImpExpCondig",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new Unit("1%")
                };
                // The header list is complete at this point, with five columns.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column5);
                // The sort argument is appended after the shared list, so it is the last argument
                // sent. Its value is the field prefix joined to whatever SwapSortOrder returns for
                // the current OrderParam; for example, "ObjectName" followed by that string.
                onClickTrigger1.Arguments.Add(new MVCViewArgument()
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue()
                    {
                        Value = "ObjectName" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                    }
                });
                // The button class reflects the current order. ObjectNameASC gives the ASC class,
                // ObjectNameDESC gives the DESC class, and any other order, such as KeyOwnerASC,
                // gives the neutral class. So at most one of the three sortable columns shows a
                // direction.
                if (Model.SearchCriteria.Value.OrderParam.Value == ImpExpConfigSearchOrderParamDataContract.ObjectNameASC)
                {
                    column2.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value == ImpExpConfigSearchOrderParamDataContract.ObjectNameDESC)
                {
                    column2.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // The neutral class is the fallback whenever another column, or no recognised
                    // value, drives the order.
                    column2.OrderByButton.CssClass = "OrderByButton";
                }
                // The Key Owner sort argument is built the same way, with the "KeyOwner" prefix.
                onClickTrigger2.Arguments.Add(new MVCViewArgument()
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue()
                    {
                        Value = "KeyOwner" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                    }
                });
                // Only KeyOwnerASC or KeyOwnerDESC give this button a direction class.
                if (Model.SearchCriteria.Value.OrderParam.Value == ImpExpConfigSearchOrderParamDataContract.KeyOwnerASC)
                {
                    column3.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value == ImpExpConfigSearchOrderParamDataContract.KeyOwnerDESC)
                {
                    column3.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    column3.OrderByButton.CssClass = "OrderByButton";
                }
                // The Is Public sort argument uses the "IsPublic" prefix.
                onClickTrigger3.Arguments.Add(new MVCViewArgument()
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue()
                    {
                        Value = "IsPublic" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                    }
                });
                // Only IsPublicASC or IsPublicDESC give this button a direction class.
                if (Model.SearchCriteria.Value.OrderParam.Value == ImpExpConfigSearchOrderParamDataContract.IsPublicASC)
                {
                    column4.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value == ImpExpConfigSearchOrderParamDataContract.IsPublicDESC)
                {
                    column4.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    column4.OrderByButton.CssClass = "OrderByButton";
                }
                // The delegate is called once per result item with that item's row index. It reads
                // Model and the grid field when invoked, not when declared, so selection state is
                // taken at row-creation time.
                MVCViewGridRowCreator<ImpExpConfigSearchQueryResultSetModelValueNode> matchingResultResultListRowCreator = delegate(int rowIdxResultList, ImpExpConfigSearchQueryResultSetModelValueNode item)
                {
                    // Each row copies the grid's IsVisible at creation; a later change on the grid
                    // does not reach rows already built.
                    var row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null)
                    {
                        Controller = this,
                        IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible
                    };
                    // The selection cell's HeaderId equals the checkbox header's Id, which links
                    // the cell to the 5% column.
                    var checkGridColumn = new MVCViewGridColumn(row, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
                        CssClass = "GridSelectionCell"
                    };
                    row.Columns.Add(checkGridColumn);
                    // Id is made unique with the row index (row 3 gives ..._chkCheck_3), while
                    // Name is shared, so all row checkboxes post under one name. A box starts
                    // checked only when ImpExpConfigsSelected has a value and one of its entries
                    // equals this item's Id value; with no value, every box starts unchecked.
                    MVCViewCheckBox checkCheckBox = new MVCViewCheckBox(null)
                    {
                        Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList),
                        IsVisible = BooleanValueWrapper.TRUE,
                        Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck",
                        IsChecked = Model.ImpExpConfigsSelected.HasValue && Model.ImpExpConfigsSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value))
                    };
                    // Controller is assigned after the initializer, as for the grid and the
                    // buttons.
                    checkCheckBox.Controller = this;
                    checkGridColumn.Elements.Add(checkCheckBox);
                    // The hidden field holds the item's Id beside the checkbox. It follows the
                    // same pattern of a per-row Id with a shared Name.
                    MVCViewHidden checkHdfRowValue = new MVCViewHidden(null)
                    {
                        Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList),
                        Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue",
                        Value = item.Value.Id
                    };
                    // The hidden field goes into the same cell as the checkbox, after it, so the
                    // cell has two elements.
                    checkHdfRowValue.Controller = this;
                    checkGridColumn.Elements.Add(checkHdfRowValue);
                    // HeaderId matches the Object Name header's Id. Width repeats the header's 35%
                    // at cell level.
                    var objectNameGridColumn = new MVCViewGridColumn(row, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thObjectNameCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thObjectNameCol",
                        Width = new Unit("35%")
                    };
                    row.Columns.Add(objectNameGridColumn);
                    // Cell content comes from a companion method given the cell, the item and the
                    // row index. Its return value becomes the cell's only element.
                    var matchingResultSelectedItemObjectNameElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListObjectNameColMatchingResultObjectNameElement(objectNameGridColumn, item, rowIdxResultList);
                    objectNameGridColumn.Elements.Add(matchingResultSelectedItemObjectNameElement);
                    // The Key Owner cell is built like the Object Name cell and links to the Key
                    // Owner header.
                    var keyOwnerGridColumn = new MVCViewGridColumn(row, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thKeyOwnerCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thKeyOwnerCol",
                        Width = new Unit("35%")
                    };
                    row.Columns.Add(keyOwnerGridColumn);
                    // The Key Owner content comes from its own companion method, with the same
                    // three arguments.
                    var matchingResultSelectedItemKeyOwnerElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListKeyOwnerColMatchingResultKeyOwnerElement(keyOwnerGridColumn, item, rowIdxResultList);
                    keyOwnerGridColumn.Elements.Add(matchingResultSelectedItemKeyOwnerElement);
                    // The Is Public cell matches its header's 10% width.
                    var isPublicGridColumn = new MVCViewGridColumn(row, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thIsPublicCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIsPublicCol",
                        Width = new Unit("10%")
                    };
                    row.Columns.Add(isPublicGridColumn);
                    // The Is Public content comes from its companion method and is added as the
                    // cell's only element.
                    var matchingResultSelectedItemIsPublicElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIsPublicColMatchingResultIsPublicElement(isPublicGridColumn, item, rowIdxResultList);
                    isPublicGridColumn.Elements.Add(matchingResultSelectedItemIsPublicElement);
                    // The last cell holds the per-row display link and matches the 1% header.
                    var displayImpExpCondigGridColumn = new MVCViewGridColumn(row, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDisplayImpExpCondig",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayImpExpCondig",
                        Width = new Unit("1%")
                    };
                    row.Columns.Add(displayImpExpCondigGridColumn);
                    // The link element is built by a companion method from the same cell, item and
                    // row index.
                    var matchingResultSelectedItemDisplayImpExpCondigDisplayImpExpCondigLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayImpExpCondigDisplayImpExpCondigLinkElement(displayImpExpCondigGridColumn, item, rowIdxResultList);
                    displayImpExpCondigGridColumn.Elements.Add(matchingResultSelectedItemDisplayImpExpCondigDisplayImpExpCondigLinkElement);
                    // Each row ends up with five cells, in the same order as the five header
                    // columns.
                    return row;
                };
                // The rows creator pairs the MatchingResult node with the delegate. Rows are
                // produced when the creator runs, not at this assignment.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ImpExpConfigSearchQueryResultSetModelValueNode, ImpExpConfigSearchQueryResultSetModel>(Model.MatchingResult, matchingResultResultListRowCreator);
                // The node identifier is set only when the node exists and is enabled; otherwise
                // NodeId is left as it was.
                if (Model.MatchingResult != null && Model.MatchingResult.IsEnabled)
                {
                    var nodeIdResultList = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // The identifier's Name equals the grid's Id, which ties the model node to
                    // this grid element.
                    nodeIdResultList.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    Model.MatchingResult.NodeId = nodeIdResultList;
                }
            }
        }
    }
}
