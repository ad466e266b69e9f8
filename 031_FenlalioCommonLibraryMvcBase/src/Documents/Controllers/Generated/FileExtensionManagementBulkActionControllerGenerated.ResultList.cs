/*
 * Builds the selectable result grid of the file-extension bulk-action page and caches it in a
 * field, doing the work only while that field is still null. The grid reads its rows from
 * Model.MatchingResult. When that node holds a value, two paginators are attached, both posting
 * back to ResultListGoToPage, and the gradual-bind one is made active. Header columns are added
 * for a selection checkbox, Icon, Name, Extension, Restricted and a detail cell, and the four
 * named headers get Ajax order-by buttons calling ResultListOrderBy with the current search state.
 * Each row is built later by a lambda handed to a rows creator, which fills its cells through the
 * per-column Initialize...Element methods.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    /// <summary>
    /// Controller for the active view FileExtensionManagementBulkAction
    /// </summary>
    public abstract partial class FileExtensionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementBulkActionModel>
    {
        /// <summary>
        /// Lazily creates the result-list grid and stores it in
        /// _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList. It reads
        /// Model.MatchingResult, Model.SearchCriteria.Value and Model.FileExtensionsSelected.
        /// SearchCriteria.Value and its OrderParam are dereferenced without checks, so they must be
        /// non-null when this runs. The parent cell field
        /// _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 is read as it is at call time, so
        /// it should already be initialized if the grid is to have a parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // The null check makes repeated calls cheap and keeps one grid instance. A second call
            // returns without touching the cached grid, so its paginators, columns and trigger
            // arguments keep the model values read on the first call.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)) {
                // One empty wrapper instance is shared by HelpText and Title below, so the grid
                // shows neither.
                StringValueWrapper _Empty = new StringValueWrapper("");
                // Alias for this. It is used when writing the cached field at the assignment and
                // the RowCreator line, and behaves the same as using this directly.
                FileExtensionManagementBulkActionControllerGenerated thisController = this;
                // The constructor argument is a dotted key built from the page path plus the
                // grid's element path. The header columns below use the same prefix with their own
                // cell suffix.
                MVCViewGrid _grdResultList = new MVCViewGrid("CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle" +
                        "_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // Binds the grid to this controller so the grid and the elements created for it
                // can reach the controller that owns them.
                _grdResultList.Controller = this;
                // This Id is repeated verbatim later: in GetId for the selection arguments of
                // every sort trigger, and as the Name of the node identifier at the end. Changing
                // it here without changing those strings would break the link between them.
                _grdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // The delegate is stored, not run, so the grid reads Model.MatchingResult when it
                // asks for its value. If the model node is replaced after this method, the grid
                // still sees the replacement.
                _grdResultList.ValueNode = (() => {
                    return this.Model.MatchingResult;
                });
                // Attaches the grid beneath the form cell element held in its own field. If that
                // field is null at this point, the grid gets a null parent.
                _grdResultList.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                _grdResultList.HelpText = _Empty;
                _grdResultList.Title = _Empty;
                // Only the CSS class of the rendered table is set. Column widths are set per
                // column further down.
                _grdResultList.TableCssClass = "FenlalioGrid";
                // Rows can be selected, and with IsMultiSelection several at once. This matches
                // MultiSelection = true in each sort trigger's selection argument and the per-row
                // checkboxes built in the row creator.
                _grdResultList.IsSelectable = true;
                _grdResultList.IsMultiSelection = true;
                // The field is assigned before the paginators are built because their constructors
                // receive this field as their grid. Moving this line below the paginator block
                // would hand them null.
                thisController._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = _grdResultList;
                // Paginators are built only when the result node holds a value, since their counts
                // come from that value. With no value the grid has no paginators and no
                // change-paging-style link. MatchingResult itself is dereferenced here, so it must
                // be non-null at this point.
                if ((this.Model.MatchingResult.Value != null)) {
                    // Both paginators take ChildNodesCount and HasMoreChildNodes from the current
                    // result value. For example, with 250 child nodes and more available, both
                    // start from 250 and true. They are fixed at construction and are not re-read
                    // when the result changes.
                    MVCViewNumberedPaginatorGrid _grdResultListPaginator0 = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Each paginator gets its own trigger instance; the two are configured
                    // identically, field by field, below.
                    _grdResultListPaginator0.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    _grdResultListPaginator0.PostBackTrigger.AreaName = AREA_NAME;
                    // Both paginators post back to the same ResultListGoToPage action on the
                    // FileExtensionManagementBulkAction controller, so that action serves both
                    // paging styles.
                    _grdResultListPaginator0.PostBackTrigger.ActionName = "ResultListGoToPage";
                    _grdResultListPaginator0.PostBackTrigger.ControllerName = "FileExtensionManagementBulkAction";
                    // GetAllMvcViewArguments is called once per paginator, so each trigger holds
                    // its own argument collection taken from the state at the time of that call.
                    _grdResultListPaginator0.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(_grdResultListPaginator0);
                    // Second paginator, built from the same counts and grid as the numbered one.
                    // It is added after it and is the one made active on the next lines.
                    MVCViewGradualBindPaginatorGrid _grdResultListPaginator1 = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    _grdResultListPaginator1.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    _grdResultListPaginator1.PostBackTrigger.AreaName = AREA_NAME;
                    _grdResultListPaginator1.PostBackTrigger.ActionName = "ResultListGoToPage";
                    _grdResultListPaginator1.PostBackTrigger.ControllerName = "FileExtensionManagementBulkAction";
                    _grdResultListPaginator1.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    // The grid now holds two paginators in this order: numbered first,
                    // gradual-bind second.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(_grdResultListPaginator1);
                    // The gradual-bind paginator is active by default. The numbered one stays
                    // registered, so the other style can be switched to.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = _grdResultListPaginator1;
                    // The change-paging-style link is built here, only when paginators exist. Its
                    // field must be filled by that call before the next line reads it.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // Hands the freshly initialized link to the grid as its switch control. If the
                    // call above left the field null, the grid gets no button.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // Header of the checkbox column. It takes a plain key rather than the dotted page
                // path used by the other headers.
                MVCViewGridHeaderColumn headerColumn_ResultListIconSelectionColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
                // The row creator uses this exact Id as the HeaderId of every checkbox cell, which
                // pairs the header with those cells.
                headerColumn_ResultListIconSelectionColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                headerColumn_ResultListIconSelectionColumn.Text = new StringValueWrapper(string.Empty);
                // The selection column cannot be sorted, so no order-by button is built for it.
                headerColumn_ResultListIconSelectionColumn.DisplayOrderBy = false;
                // The six header widths are 5%, 15%, 30%, 15%, 20% and 1%, which sum to 86%.
                headerColumn_ResultListIconSelectionColumn.Width = new System.Web.UI.WebControls.Unit("5%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumn_ResultListIconSelectionColumn);
                // Header of the Icon column. The dotted key ends in tdIconCol, while the Id on the
                // next line ends in thIconCol.
                MVCViewGridHeaderColumn headerColumn_ResultListIconColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle" +
                        "_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIconCol");
                // Row cells for this column set their HeaderId to this same string,
                // "..._thIconCol".
                headerColumn_ResultListIconColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIconCol";
                headerColumn_ResultListIconColumn.Text = new StringValueWrapper("Icon");
                // Turns on sorting for this column; the button and trigger built below are what
                // the click uses.
                headerColumn_ResultListIconColumn.DisplayOrderBy = true;
                // The button's Text is a non-breaking-space entity, so it renders with no visible
                // label. Its look comes from the CssClass chosen after the headers are added,
                // which marks the active sort direction.
                headerColumn_ResultListIconColumn.OrderByButton = new MVCViewButton(null);
                headerColumn_ResultListIconColumn.OrderByButton.Controller = this;
                headerColumn_ResultListIconColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // The same four-step pattern repeats for the Name, Extension and Restricted
                // headers: a button, an Ajax trigger to ResultListOrderBy, then a "sort" argument
                // and a CSS class added after all headers exist.
                MVCViewElementCallActionTrigger triggerOnClick = new MVCViewElementCallActionTrigger();
                triggerOnClick.AreaName = AREA_NAME;
                triggerOnClick.ControllerName = "FileExtensionManagementBulkAction";
                triggerOnClick.ActionName = "ResultListOrderBy";
                // UseAjax is true here, unlike the paginator post-back triggers, so a header click
                // calls the action asynchronously.
                triggerOnClick.UseAjax = true;
                // The 15 arguments are literal values read from the model now, at construction,
                // not when the button is clicked. Together they carry the clicked column, the full
                // search criteria, the paging state, the perspective and the grid's current
                // selection, so the action can rebuild the same search in a new order.
                triggerOnClick.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument {
                            // columnId tells ResultListOrderBy which header was clicked. It is
                            // "IconCol" here; the other triggers pass "NameCol", "ExtensionCol"
                            // and "RestrictedCol".
                            Name = "columnId",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = "IconCol"
                            }},
                        new MVCViewArgument {
                            Name = "AllWords2Search",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.AllWords2Search
                            }},
                        new MVCViewArgument {
                            Name = "PageNumber",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.PageNumber
                            }},
                        new MVCViewArgument {
                            Name = "StartIdx",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.StartIdx
                            }},
                        new MVCViewArgument {
                            Name = "EndIdx",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.EndIdx
                            }},
                        new MVCViewArgument {
                            Name = "CurrentPagingStyle",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.CurrentPagingStyle
                            }},
                        new MVCViewArgument {
                            Name = "DisplayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.DisplayAdvancedParams
                            }},
                        new MVCViewArgument {
                            Name = "OrderParam",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.OrderParam
                            }},
                        new MVCViewArgument {
                            Name = "SearchExecuted",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchExecuted
                            }},
                        new MVCViewArgument {
                            Name = "Name",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Name
                            }},
                        new MVCViewArgument {
                            Name = "Extension",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Extension
                            }},
                        new MVCViewArgument {
                            Name = "Icon",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Icon
                            }},
                        new MVCViewArgument {
                            Name = "Restricted",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Restricted
                            }},
                        new MVCViewArgument {
                            Name = "Perspective",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.CurrentPerspective
                            }},
                        new MVCViewArgument {
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new MVCViewSelectionArgumentValue {
                                GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                            }}});
                // Attaches the trigger to the button's click. The "sort" argument is appended to
                // this same trigger object later, after the header list is complete.
                headerColumn_ResultListIconColumn.OrderByButton.OnClick.Add(triggerOnClick);
                // Matches the 15% width given to the Icon data cell in the row creator.
                headerColumn_ResultListIconColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                // Headers are added in display order, and each row adds its cells in that same
                // order.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumn_ResultListIconColumn);
                // Header of the Name column, following the Icon pattern with a 30% width.
                MVCViewGridHeaderColumn headerColumn_ResultListNameColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle" +
                        "_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                // Row cells for this column set their HeaderId to this same string,
                // "..._thNameCol".
                headerColumn_ResultListNameColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                headerColumn_ResultListNameColumn.Text = new StringValueWrapper("Name");
                headerColumn_ResultListNameColumn.DisplayOrderBy = true;
                headerColumn_ResultListNameColumn.OrderByButton = new MVCViewButton(null);
                headerColumn_ResultListNameColumn.OrderByButton.Controller = this;
                headerColumn_ResultListNameColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // The trigger for the Name button, configured like the Icon one. It differs only
                // in its columnId and in the "sort" argument appended later.
                MVCViewElementCallActionTrigger triggerOnClick_0 = new MVCViewElementCallActionTrigger();
                triggerOnClick_0.AreaName = AREA_NAME;
                triggerOnClick_0.ControllerName = "FileExtensionManagementBulkAction";
                triggerOnClick_0.ActionName = "ResultListOrderBy";
                triggerOnClick_0.UseAjax = true;
                // The same 15 model-derived arguments as the Icon trigger, read at construction
                // time.
                triggerOnClick_0.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument {
                            // The Name column identifies itself to ResultListOrderBy as "NameCol".
                            Name = "columnId",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = "NameCol"
                            }},
                        new MVCViewArgument {
                            Name = "AllWords2Search",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.AllWords2Search
                            }},
                        new MVCViewArgument {
                            Name = "PageNumber",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.PageNumber
                            }},
                        new MVCViewArgument {
                            Name = "StartIdx",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.StartIdx
                            }},
                        new MVCViewArgument {
                            Name = "EndIdx",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.EndIdx
                            }},
                        new MVCViewArgument {
                            Name = "CurrentPagingStyle",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.CurrentPagingStyle
                            }},
                        new MVCViewArgument {
                            Name = "DisplayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.DisplayAdvancedParams
                            }},
                        new MVCViewArgument {
                            Name = "OrderParam",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.OrderParam
                            }},
                        new MVCViewArgument {
                            Name = "SearchExecuted",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchExecuted
                            }},
                        new MVCViewArgument {
                            Name = "Name",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Name
                            }},
                        new MVCViewArgument {
                            Name = "Extension",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Extension
                            }},
                        new MVCViewArgument {
                            Name = "Icon",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Icon
                            }},
                        new MVCViewArgument {
                            Name = "Restricted",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Restricted
                            }},
                        new MVCViewArgument {
                            Name = "Perspective",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.CurrentPerspective
                            }},
                        new MVCViewArgument {
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new MVCViewSelectionArgumentValue {
                                GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                            }}});
                // As with Icon, this trigger later gets a "sort" argument built with the "Name"
                // prefix.
                headerColumn_ResultListNameColumn.OrderByButton.OnClick.Add(triggerOnClick_0);
                // The widest column, at 30%, mirrored by the Name data cell width in the row
                // creator.
                headerColumn_ResultListNameColumn.Width = new System.Web.UI.WebControls.Unit("30%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumn_ResultListNameColumn);
                // Header of the Extension column, following the same pattern with a 15% width.
                MVCViewGridHeaderColumn headerColumn_ResultListExtensionColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle" +
                        "_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdExtensionCol");
                // The Id is split over two literals, but the joined value ends in
                // "thExtensionCol", the same string the row cells use as their HeaderId.
                headerColumn_ResultListExtensionColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thExtensionC" +
                    "ol";
                headerColumn_ResultListExtensionColumn.Text = new StringValueWrapper("Extension");
                headerColumn_ResultListExtensionColumn.DisplayOrderBy = true;
                headerColumn_ResultListExtensionColumn.OrderByButton = new MVCViewButton(null);
                headerColumn_ResultListExtensionColumn.OrderByButton.Controller = this;
                headerColumn_ResultListExtensionColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // The trigger for the Extension button, configured like the others and sent via
                // Ajax to ResultListOrderBy.
                MVCViewElementCallActionTrigger triggerOnClick_1 = new MVCViewElementCallActionTrigger();
                triggerOnClick_1.AreaName = AREA_NAME;
                triggerOnClick_1.ControllerName = "FileExtensionManagementBulkAction";
                triggerOnClick_1.ActionName = "ResultListOrderBy";
                triggerOnClick_1.UseAjax = true;
                // Again the same 15 arguments, this time with columnId "ExtensionCol".
                triggerOnClick_1.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument {
                            // ResultListOrderBy receives "ExtensionCol" for this header.
                            Name = "columnId",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = "ExtensionCol"
                            }},
                        new MVCViewArgument {
                            Name = "AllWords2Search",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.AllWords2Search
                            }},
                        new MVCViewArgument {
                            Name = "PageNumber",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.PageNumber
                            }},
                        new MVCViewArgument {
                            Name = "StartIdx",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.StartIdx
                            }},
                        new MVCViewArgument {
                            Name = "EndIdx",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.EndIdx
                            }},
                        new MVCViewArgument {
                            Name = "CurrentPagingStyle",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.CurrentPagingStyle
                            }},
                        new MVCViewArgument {
                            Name = "DisplayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.DisplayAdvancedParams
                            }},
                        new MVCViewArgument {
                            Name = "OrderParam",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.OrderParam
                            }},
                        new MVCViewArgument {
                            Name = "SearchExecuted",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchExecuted
                            }},
                        new MVCViewArgument {
                            Name = "Name",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Name
                            }},
                        new MVCViewArgument {
                            Name = "Extension",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Extension
                            }},
                        new MVCViewArgument {
                            Name = "Icon",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Icon
                            }},
                        new MVCViewArgument {
                            Name = "Restricted",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Restricted
                            }},
                        new MVCViewArgument {
                            Name = "Perspective",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.CurrentPerspective
                            }},
                        new MVCViewArgument {
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new MVCViewSelectionArgumentValue {
                                GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                            }}});
                // The "sort" argument for this trigger is added further down, using the
                // "Extension" prefix.
                headerColumn_ResultListExtensionColumn.OrderByButton.OnClick.Add(triggerOnClick_1);
                headerColumn_ResultListExtensionColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumn_ResultListExtensionColumn);
                // Header of the Restricted column, the last sortable one, at 20% width.
                MVCViewGridHeaderColumn headerColumn_ResultListRestrictedColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle" +
                        "_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRestrictedCol");
                // The joined Id ends in "thRestrictedCol", matching the HeaderId of the Restricted
                // row cells.
                headerColumn_ResultListRestrictedColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRestrictedC" +
                    "ol";
                headerColumn_ResultListRestrictedColumn.Text = new StringValueWrapper("Restricted");
                headerColumn_ResultListRestrictedColumn.DisplayOrderBy = true;
                headerColumn_ResultListRestrictedColumn.OrderByButton = new MVCViewButton(null);
                headerColumn_ResultListRestrictedColumn.OrderByButton.Controller = this;
                headerColumn_ResultListRestrictedColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // The trigger for the Restricted button, configured like the others.
                MVCViewElementCallActionTrigger triggerOnClick_2 = new MVCViewElementCallActionTrigger();
                triggerOnClick_2.AreaName = AREA_NAME;
                triggerOnClick_2.ControllerName = "FileExtensionManagementBulkAction";
                triggerOnClick_2.ActionName = "ResultListOrderBy";
                triggerOnClick_2.UseAjax = true;
                // The same 15 arguments, with columnId "RestrictedCol".
                triggerOnClick_2.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument {
                            // ResultListOrderBy receives "RestrictedCol" for this header.
                            Name = "columnId",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = "RestrictedCol"
                            }},
                        new MVCViewArgument {
                            Name = "AllWords2Search",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.AllWords2Search
                            }},
                        new MVCViewArgument {
                            Name = "PageNumber",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.PageNumber
                            }},
                        new MVCViewArgument {
                            Name = "StartIdx",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.StartIdx
                            }},
                        new MVCViewArgument {
                            Name = "EndIdx",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.EndIdx
                            }},
                        new MVCViewArgument {
                            Name = "CurrentPagingStyle",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.CurrentPagingStyle
                            }},
                        new MVCViewArgument {
                            Name = "DisplayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.DisplayAdvancedParams
                            }},
                        new MVCViewArgument {
                            Name = "OrderParam",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.OrderParam
                            }},
                        new MVCViewArgument {
                            Name = "SearchExecuted",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchExecuted
                            }},
                        new MVCViewArgument {
                            Name = "Name",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Name
                            }},
                        new MVCViewArgument {
                            Name = "Extension",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Extension
                            }},
                        new MVCViewArgument {
                            Name = "Icon",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Icon
                            }},
                        new MVCViewArgument {
                            Name = "Restricted",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Restricted
                            }},
                        new MVCViewArgument {
                            Name = "Perspective",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.CurrentPerspective
                            }},
                        new MVCViewArgument {
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new MVCViewSelectionArgumentValue {
                                GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                            }}});
                // As with the others, the "sort" argument for this trigger is appended below.
                headerColumn_ResultListRestrictedColumn.OrderByButton.OnClick.Add(triggerOnClick_2);
                headerColumn_ResultListRestrictedColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumn_ResultListRestrictedColumn);
                // The last header is built with a null key and empty text, and cannot be sorted.
                // Its Id ends in thDetailCol and is reused as the HeaderId of the detail-link cell
                // in each row.
                MVCViewGridHeaderColumn headerColumn_ResultListMarketsColumn = new MVCViewGridHeaderColumn(null);
                headerColumn_ResultListMarketsColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                headerColumn_ResultListMarketsColumn.Text = new StringValueWrapper("");
                headerColumn_ResultListMarketsColumn.DisplayOrderBy = false;
                // At 1%, it is the narrowest column; the row's detail cell uses the same width.
                headerColumn_ResultListMarketsColumn.Width = new System.Web.UI.WebControls.Unit("1%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumn_ResultListMarketsColumn);
                // Appends a sixteenth argument, "sort", to the Icon trigger already in the
                // button's OnClick list. Its value is "Icon" joined with whatever SwapSortOrder
                // returns for the current OrderParam value, so the click carries a sort key
                // derived from the present order.
                triggerOnClick.Arguments.Add(new MVCViewArgument {
                        Name = "sort",
                        Value = new MVCViewLiteralArgumentValue {
                            Value = ("Icon" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value))
                        }});
                // Chooses the Icon button's CSS class from the current OrderParam. IconASC gives
                // "OrderByButtonASC", IconDESC gives "OrderByButtonDESC", and any other value
                // gives plain "OrderByButton".
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == FileExtensionSearchOrderParamDataContract.IconASC)) {
                    headerColumn_ResultListIconColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    // Reached only when the order is not IconASC. IconDESC marks the descending
                    // state.
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == FileExtensionSearchOrderParamDataContract.IconDESC)) {
                        headerColumn_ResultListIconColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        // Any other order value, such as a Name or Extension ordering, leaves the
                        // Icon button unmarked.
                        headerColumn_ResultListIconColumn.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The Name trigger's sort key is "Name" joined with the result of SwapSortOrder
                // for the same OrderParam value used for Icon.
                triggerOnClick_0.Arguments.Add(new MVCViewArgument {
                        Name = "sort",
                        Value = new MVCViewLiteralArgumentValue {
                            Value = ("Name" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value))
                        }});
                // For example, with OrderParam at NameDESC this whole chain gives the Name button
                // "OrderByButtonDESC". Icon, Extension and Restricted fall through to plain
                // "OrderByButton".
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == FileExtensionSearchOrderParamDataContract.NameASC)) {
                    headerColumn_ResultListNameColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    // NameDESC is tested only after NameASC did not match.
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == FileExtensionSearchOrderParamDataContract.NameDESC)) {
                        headerColumn_ResultListNameColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        // The default class is used for every order value other than the two Name
                        // ones.
                        headerColumn_ResultListNameColumn.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Builds the Extension sort key with the "Extension" prefix.
                triggerOnClick_1.Arguments.Add(new MVCViewArgument {
                        Name = "sort",
                        Value = new MVCViewLiteralArgumentValue {
                            Value = ("Extension" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value))
                        }});
                // ExtensionASC marks this button as ascending.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == FileExtensionSearchOrderParamDataContract.ExtensionASC)) {
                    headerColumn_ResultListExtensionColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    // ExtensionDESC marks it as descending.
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == FileExtensionSearchOrderParamDataContract.ExtensionDESC)) {
                        headerColumn_ResultListExtensionColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        // Any non-Extension ordering leaves the default class.
                        headerColumn_ResultListExtensionColumn.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Builds the Restricted sort key with the "Restricted" prefix.
                triggerOnClick_2.Arguments.Add(new MVCViewArgument {
                        Name = "sort",
                        Value = new MVCViewLiteralArgumentValue {
                            Value = ("Restricted" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value))
                        }});
                // OrderParam holds a single value, so at most one of the four chains picks an ASC
                // or DESC class. The rest keep "OrderByButton".
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == FileExtensionSearchOrderParamDataContract.RestrictedASC)) {
                    headerColumn_ResultListRestrictedColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    // RestrictedDESC marks this button as descending.
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == FileExtensionSearchOrderParamDataContract.RestrictedDESC)) {
                        headerColumn_ResultListRestrictedColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        // The Restricted button falls back to the default class for any other
                        // order value.
                        headerColumn_ResultListRestrictedColumn.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The lambda is not run here. It receives a row index and one result item and
                // returns a fully populated row, building six cells in header order: checkbox,
                // Icon, Name, Extension, Restricted, detail.
                MVCViewGridRowCreator<FileExtensionSearchQueryResultSetModelValueNode> grd_rowCreator_ResultList = new MVCViewGridRowCreator<FileExtensionSearchQueryResultSetModelValueNode>(((rowIdxResultList, item) =>
                    {
                        // Each row is created against the cached grid, with its index and a null
                        // third argument.
                        MVCViewGridRow resultListRow = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                        resultListRow.Controller = this;
                        // Row visibility copies the grid's IsVisible value at the time the row is
                        // created.
                        resultListRow.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                        // The selection cell holds the checkbox and a hidden field with the row's
                        // Id.
                        MVCViewGridColumn resultListIconSelectionColumn = new MVCViewGridColumn(resultListRow, null);
                        resultListIconSelectionColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
                        // The HeaderId equals the checkbox header's Id, "..._thCheck", which links
                        // each checkbox cell to that header.
                        resultListIconSelectionColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                        resultListIconSelectionColumn.CssClass = "GridSelectionCell";
                        resultListRow.Columns.Add(resultListIconSelectionColumn);
                        MVCViewCheckBox check = new MVCViewCheckBox(null);
                        // The row index is part of the Id, so each checkbox Id is distinct. For
                        // example, row 3 gets "..._grdResultList_chkCheck_3".
                        check.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList);
                        check.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                        // Unlike the Id, the Name is the same on every row, so all checkboxes
                        // share one form name.
                        check.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
                        // A row is pre-checked when FileExtensionsSelected has a value and any
                        // entry's Value equals the item's Id value. For example, if the selection
                        // holds 7 and this item's Id is 7, the box starts checked. The && keeps
                        // .Value from being read when there is no selection.
                        check.IsChecked = this.Model.FileExtensionsSelected.HasValue && this.Model.FileExtensionsSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value));
                        check.Controller = this;
                        resultListIconSelectionColumn.Elements.Add(check);
                        // The hidden field records the item's Id next to its checkbox, under one
                        // shared Name across rows.
                        MVCViewHidden rowValue = new MVCViewHidden(null);
                        // The Id includes the row index, for example
                        // "..._tdCheck_3_chkCheck_hdfRowValue" for row 3.
                        rowValue.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_" +
                                "hdfRowValue", rowIdxResultList);
                        rowValue.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
                        // The value is the item's Id node itself, not its .Value, unlike the
                        // comparison on the checkbox line.
                        rowValue.Value = item.Value.Id;
                        rowValue.Controller = this;
                        resultListIconSelectionColumn.Elements.Add(rowValue);
                        // The four data cells follow one pattern. Each gets an Id, a HeaderId that
                        // equals its header's Id, and a width that equals its header's width, and
                        // is then filled by the matching Initialize...Element method.
                        MVCViewGridColumn resultListIconColumn_ResultListIconChild = new MVCViewGridColumn(resultListRow, null);
                        // This cell Id has no row index, so it is the same string on every row.
                        resultListIconColumn_ResultListIconChild.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thIconC" +
                            "ol";
                        resultListIconColumn_ResultListIconChild.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIconC" +
                            "ol";
                        // 15%, the same width as the Icon header.
                        resultListIconColumn_ResultListIconChild.Width = new System.Web.UI.WebControls.Unit("15%");
                        resultListRow.Columns.Add(resultListIconColumn_ResultListIconChild);
                        // The content comes from the Icon element method, which receives this
                        // cell, the current item and the row index. Whatever it returns is added
                        // to the cell as is.
                        var matchingResultIconElement = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIconColMatchingResultIconElement(resultListIconColumn_ResultListIconChild, item, rowIdxResultList);
                        resultListIconColumn_ResultListIconChild.Elements.Add(matchingResultIconElement);
                        // The Name cell, 30% wide, paired with the "..._thNameCol" header.
                        MVCViewGridColumn resultListNameColumn_ResultListNameChild = new MVCViewGridColumn(resultListRow, null);
                        resultListNameColumn_ResultListNameChild.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameC" +
                            "ol";
                        resultListNameColumn_ResultListNameChild.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameC" +
                            "ol";
                        resultListNameColumn_ResultListNameChild.Width = new System.Web.UI.WebControls.Unit("30%");
                        resultListRow.Columns.Add(resultListNameColumn_ResultListNameChild);
                        // The Name content comes from its own element method, called with the same
                        // three arguments.
                        var matchingResultNameElement = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(resultListNameColumn_ResultListNameChild, item, rowIdxResultList);
                        resultListNameColumn_ResultListNameChild.Elements.Add(matchingResultNameElement);
                        // The Extension cell, 15% wide, paired with the "..._thExtensionCol"
                        // header.
                        MVCViewGridColumn resultListExtensionColumn_ResultListExtensionChild = new MVCViewGridColumn(resultListRow, null);
                        resultListExtensionColumn_ResultListExtensionChild.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thExtens" +
                            "ionCol";
                        resultListExtensionColumn_ResultListExtensionChild.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thExtens" +
                            "ionCol";
                        resultListExtensionColumn_ResultListExtensionChild.Width = new System.Web.UI.WebControls.Unit("15%");
                        resultListRow.Columns.Add(resultListExtensionColumn_ResultListExtensionChild);
                        // The Extension content comes from its element method, called with this
                        // cell, the item and the row index.
                        var matchingResultExtensionElement = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListExtensionColMatchingResultExtensionElement(resultListExtensionColumn_ResultListExtensionChild, item, rowIdxResultList);
                        resultListExtensionColumn_ResultListExtensionChild.Elements.Add(matchingResultExtensionElement);
                        // The Restricted cell, 20% wide, paired with the "..._thRestrictedCol"
                        // header.
                        MVCViewGridColumn resultListRestrictedColumn_ResultListRestrictedChild = new MVCViewGridColumn(resultListRow, null);
                        resultListRestrictedColumn_ResultListRestrictedChild.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRestr" +
                            "ictedCol";
                        resultListRestrictedColumn_ResultListRestrictedChild.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRestr" +
                            "ictedCol";
                        resultListRestrictedColumn_ResultListRestrictedChild.Width = new System.Web.UI.WebControls.Unit("20%");
                        resultListRow.Columns.Add(resultListRestrictedColumn_ResultListRestrictedChild);
                        // The Restricted content comes from its element method and is added below.
                        var matchingResultRestrictedElement = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRestrictedColMatchingResultRestrictedElement(resultListRestrictedColumn_ResultListRestrictedChild, item, rowIdxResultList);
                        resultListRestrictedColumn_ResultListRestrictedChild.Elements.Add(matchingResultRestrictedElement);
                        // The detail cell, 1% wide, paired with the unsortable header whose Id
                        // ends in thDetailCol.
                        MVCViewGridColumn resultListDetailCol_ResultListDetailColChild = new MVCViewGridColumn(resultListRow, null);
                        resultListDetailCol_ResultListDetailColChild.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetail" +
                            "Col";
                        resultListDetailCol_ResultListDetailColChild.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetail" +
                            "Col";
                        resultListDetailCol_ResultListDetailColChild.Width = new System.Web.UI.WebControls.Unit("1%");
                        resultListRow.Columns.Add(resultListDetailCol_ResultListDetailColChild);
                        // The detail-link element gets the same cell, item and row index as the
                        // other column methods.
                        var detailColDetailColLink = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(resultListDetailCol_ResultListDetailColChild, item, rowIdxResultList);
                        resultListDetailCol_ResultListDetailColChild.Elements.Add(detailColDetailColLink);
                        // The finished row has six cells in the same order as the six headers
                        // added above.
                        return resultListRow;
                    }));
                // Wraps the Model.MatchingResult node and the row lambda in a collection rows
                // creator. The grid gets its rows through this creator rather than holding a built
                // list. The node reference is passed now, while the grid's ValueNode delegate
                // re-reads the model when it is called.
                thisController._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<FileExtensionSearchQueryResultSetModelValueNode, FileExtensionSearchQueryResultSetModel>(this.Model.MatchingResult, grd_rowCreator_ResultList);
                // A node identifier is attached only when the result node exists and IsEnabled is
                // true. Otherwise NodeId is left as it is.
                if (((!ReferenceEquals(this.Model.MatchingResult, null) && this.Model.MatchingResult.IsEnabled))) {
                    // The identifier is built from the MatchingResult node, given the grid's Id as
                    // its name, and stored on that same node as NodeId. The name must stay equal
                    // to the grid Id set at the top of the method.
                    MVCViewElementNodeIdentifier elementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
                    elementNodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    this.Model.MatchingResult.NodeId = elementNodeIdentifier;
                }
            }
        }
    }
}
