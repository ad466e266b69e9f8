/*
 * Builds, once per controller instance, the grid that lists the sentence-group search results held
 * in Model.MatchingResult, and attaches it under its parent table cell. The grid field works as a
 * cache: the whole body runs only while it is null, so model values read here are fixed at the
 * first call. When a result value exists, two paginators posting back to ResultListGoToPage are
 * added, along with a paging-style switch link. Five header columns are defined; Code and Type
 * have sort buttons that call ResultListOrderBy over Ajax. A row factory then builds five matching
 * cells per result item through separate per-cell initializer methods, and the result node gets an
 * identifier tied to the grid Id.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Translator.Mvc.Core.Models;

    public abstract partial class GroupLanguageManagementControllerGenerated : TranslatorManagementControllerBase<GroupLanguageManagementModel>
    {
        /// <summary>
        /// Returns without changes when the grid already exists, so a second call neither rebuilds
        /// columns nor refreshes the literal arguments captured from the model. The parent cell
        /// field and the change-paging-style link initializer must be usable by the time this runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // This null test is the only guard, and it wraps every step below, including the node
            // identifier assignment at the end.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null))
            {
                // A single empty wrapper instance serves as both HelpText and Title, so changing
                // one changes the other.
                StringValueWrapper stringWrapper3982919340 = new StringValueWrapper("");
                // The constructor key is the element path prefixed with
                // "Translator.Core.GroupLanguageManagement."; the Id set next is the same path
                // without the prefix. That bare Id is repeated in the header column Ids, the cell
                // HeaderIds and the node identifier name, so all of them must be renamed together.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Translator.Core.GroupLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // Links the grid back to this controller; the order-by buttons and every generated
                // row are given the same controller.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // The lambda reads Model.MatchingResult each time it is invoked rather than
                // storing the node, so a later replacement of that model property is picked up.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = (() =>
                        {
                            return this.Model.MatchingResult;
                        }
                    );
                // Visibility is the negation of CustomSearchMode: true hides the grid, false shows
                // it. The explicit cast needs CustomSearchMode.Value to hold a value whenever the
                // delegate is evaluated. Rows reuse this same wrapper further down.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() =>
                            {
                                // The model is read inside the delegate, so the result reflects
                                // the mode at evaluation time, not at construction time.
                                return  !(((bool)(this.Model.CustomSearchMode.Value)));
                            }
                        );
                // Reads the parent cell field as it stands now; if that cell has not been
                // initialized yet, the grid gets a null parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = stringWrapper3982919340;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = stringWrapper3982919340;
                // FenlalioGrid is the CSS class applied to the rendered table.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
                // Rows cannot be selected in this grid.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
                // Paginators and the paging-style button are set up only when a result value
                // exists; with no results the grid has neither, and the counts used below are
                // never read.
                if ((this.Model.MatchingResult.Value != null))
                {
                    MvcViewPaginatorGrid paginator;
                    // The numbered paginator is sized from the result's child-node count and its
                    // more-children flag.
                    paginator = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Each paginator gets its own postback trigger aimed at this controller's
                    // ResultListGoToPage action in the current area.
                    paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginator.PostBackTrigger.AreaName = AREA_NAME;
                    paginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginator.PostBackTrigger.ControllerName = "GroupLanguageManagement";
                    // GetAllMvcViewArguments is called here, at build time, so page changes post
                    // back the view arguments as they were then.
                    paginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator);
                    // The gradual-bind paginator is built from the same count and flag and reuses
                    // the local variable, so the numbered paginator is reachable only through the
                    // Paginators list.
                    paginator = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginator.PostBackTrigger.AreaName = AREA_NAME;
                    paginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginator.PostBackTrigger.ControllerName = "GroupLanguageManagement";
                    paginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator);
                    // Because the variable now holds the gradual-bind paginator, that one becomes
                    // active, while the numbered one stays first in the list.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginator;
                    // The link has to be initialized before its field is read on the next line;
                    // otherwise ChangePagingStyleButton would be null.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // Header columns are added in the order Code, Type, Export, Edit, Display, and the
                // row factory adds cells in that same order.
                MVCViewGridHeaderColumn columnGrdResultListCodeCol;
                // The key ends in "_tdCodeCol" but the Id ends in "_thCodeCol"; each Code cell's
                // HeaderId points to the "_th" form.
                columnGrdResultListCodeCol = new MVCViewGridHeaderColumn("Translator.Core.GroupLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol");
                columnGrdResultListCodeCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCodeCol";
                columnGrdResultListCodeCol.Text = new StringValueWrapper("Code");
                // Code is one of the two sortable columns, so it gets an order-by button.
                columnGrdResultListCodeCol.DisplayOrderBy = true;
                columnGrdResultListCodeCol.OrderByButton = new MVCViewButton();
                columnGrdResultListCodeCol.OrderByButton.Controller = this;
                // The button text is a non-breaking space, so it shows no label; how it looks
                // depends on the CSS class chosen further down.
                columnGrdResultListCodeCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // The trigger stays in a local variable because the "sort" argument is appended to
                // it only after all headers are built.
                MVCViewElementCallActionTrigger mVCViewElementCallActionTrigger3768820176;
                mVCViewElementCallActionTrigger3768820176 = new MVCViewElementCallActionTrigger();
                mVCViewElementCallActionTrigger3768820176.AreaName = AREA_NAME;
                mVCViewElementCallActionTrigger3768820176.ControllerName = "GroupLanguageManagement";
                mVCViewElementCallActionTrigger3768820176.ActionName = "ResultListOrderBy";
                // Clicking the button calls ResultListOrderBy over Ajax instead of posting back
                // the page.
                mVCViewElementCallActionTrigger3768820176.UseAjax = true;
                // Every argument is a literal copied from the model now, so a click sends the
                // search state as it was when the grid was built. Reading SearchCriteria.Value
                // requires the search criteria to hold a value at this point.
                mVCViewElementCallActionTrigger3768820176.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                // columnId tells the action which header was clicked; this column
                                // sends "CodeCol".
                                Name = "columnId", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = "CodeCol"}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "LanguageId", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.LanguageId}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "ScopeId", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.ScopeId}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "LanguageCode", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.LanguageCode}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "AllWords2Search", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.AllWords2Search}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "PageNumber", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.PageNumber}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "StartIdx", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.StartIdx}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "EndIdx", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.EndIdx}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "CurrentPagingStyle", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.CurrentPagingStyle}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "DisplayAdvancedParams", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.DisplayAdvancedParams}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "OrderParam", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.OrderParam}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "SearchExecuted", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchExecuted}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "Code", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.Code}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "GroupType", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.GroupType}}});
                // Only this trigger is attached to the Code button's click list.
                columnGrdResultListCodeCol.OrderByButton.OnClick.Add(mVCViewElementCallActionTrigger3768820176);
                // The column widths add up to the full table: 60% + 19% + 1% + 10% + 10% = 100%.
                // Each row cell repeats the width of its header.
                columnGrdResultListCodeCol.Width = new System.Web.UI.WebControls.Unit("60%");
                // Code becomes the first header column.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(columnGrdResultListCodeCol);
                // The Type header is built the same way as Code, differing only in Ids, text,
                // columnId and width.
                MVCViewGridHeaderColumn columnGrdResultListTypeCol;
                columnGrdResultListTypeCol = new MVCViewGridHeaderColumn("Translator.Core.GroupLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol");
                columnGrdResultListTypeCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol";
                columnGrdResultListTypeCol.Text = new StringValueWrapper("Type");
                columnGrdResultListTypeCol.DisplayOrderBy = true;
                columnGrdResultListTypeCol.OrderByButton = new MVCViewButton();
                columnGrdResultListTypeCol.OrderByButton.Controller = this;
                columnGrdResultListTypeCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger mVCViewElementCallActionTrigger2048654943;
                mVCViewElementCallActionTrigger2048654943 = new MVCViewElementCallActionTrigger();
                mVCViewElementCallActionTrigger2048654943.AreaName = AREA_NAME;
                mVCViewElementCallActionTrigger2048654943.ControllerName = "GroupLanguageManagement";
                mVCViewElementCallActionTrigger2048654943.ActionName = "ResultListOrderBy";
                mVCViewElementCallActionTrigger2048654943.UseAjax = true;
                mVCViewElementCallActionTrigger2048654943.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                // The clicked-column id is "TypeCol", while the sort value
                                // appended later uses the prefix "GroupType".
                                Name = "columnId", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = "TypeCol"}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "LanguageId", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.LanguageId}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "ScopeId", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.ScopeId}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "LanguageCode", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.LanguageCode}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "AllWords2Search", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.AllWords2Search}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "PageNumber", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.PageNumber}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "StartIdx", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.StartIdx}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "EndIdx", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.EndIdx}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "CurrentPagingStyle", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.CurrentPagingStyle}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "DisplayAdvancedParams", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.DisplayAdvancedParams}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "OrderParam", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.OrderParam}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "SearchExecuted", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchExecuted}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "Code", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.Code}
                            }
                            , 
                            new MVCViewArgument() {
                                Name = "GroupType", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.GroupType}}});
                // This trigger is attached to the Type button and gets its sort argument further
                // down.
                columnGrdResultListTypeCol.OrderByButton.OnClick.Add(mVCViewElementCallActionTrigger2048654943);
                // Type takes 19% of the table width.
                columnGrdResultListTypeCol.Width = new System.Web.UI.WebControls.Unit("19%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(columnGrdResultListTypeCol);
                // Export, Edit and Display headers have no key, empty text and no sort button.
                MVCViewGridHeaderColumn columnGrdResultListExportCol;
                columnGrdResultListExportCol = new MVCViewGridHeaderColumn();
                columnGrdResultListExportCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thExportCol";
                columnGrdResultListExportCol.Text = new StringValueWrapper("");
                columnGrdResultListExportCol.DisplayOrderBy = false;
                // Export is the narrowest column, 1%, and holds only a link.
                columnGrdResultListExportCol.Width = new System.Web.UI.WebControls.Unit("1%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(columnGrdResultListExportCol);
                MVCViewGridHeaderColumn columnGrdResultListEditCol;
                columnGrdResultListEditCol = new MVCViewGridHeaderColumn();
                columnGrdResultListEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                columnGrdResultListEditCol.Text = new StringValueWrapper("");
                columnGrdResultListEditCol.DisplayOrderBy = false;
                // Edit takes 10% of the width.
                columnGrdResultListEditCol.Width = new System.Web.UI.WebControls.Unit("10%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(columnGrdResultListEditCol);
                MVCViewGridHeaderColumn columnGrdResultListDisplayCol;
                columnGrdResultListDisplayCol = new MVCViewGridHeaderColumn();
                columnGrdResultListDisplayCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayCol";
                columnGrdResultListDisplayCol.Text = new StringValueWrapper("");
                columnGrdResultListDisplayCol.DisplayOrderBy = false;
                // Display takes 10%, which completes the 100% total.
                columnGrdResultListDisplayCol.Width = new System.Web.UI.WebControls.Unit("10%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(columnGrdResultListDisplayCol);
                // "sort" is appended after the fourteen arguments, making it the last one. Its
                // value is "Code" followed by whatever SwapSortOrder returns for the current
                // OrderParam, so a click asks for the Code ordering derived from the one now in
                // use.
                mVCViewElementCallActionTrigger3768820176.Arguments.Add(new MVCViewArgument() {
                            Name = "sort", 
                            Value = new MVCViewLiteralArgumentValue() {
                                Value = ("Code" + base.SwapSortOrder<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value))}});
                // Only one order parameter is current, so at most one of the two sort buttons
                // shows an ASC or DESC style; the other shows the neutral style.
                if (((this.Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchOrderParamDataContract.CodeASC) 
                            && (this.Model.SearchCriteria.Value.OrderParam.Value != null)))
                {
                    // The current order is Code ascending.
                    columnGrdResultListCodeCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if (((this.Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchOrderParamDataContract.CodeDESC) 
                                && (this.Model.SearchCriteria.Value.OrderParam.Value != null)))
                    {
                        // The current order is Code descending.
                        columnGrdResultListCodeCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // A null OrderParam, or an ordering on another column, leaves the Code
                        // button in its neutral style.
                        columnGrdResultListCodeCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The Type button's sort value uses the prefix "GroupType", matching the
                // GroupTypeASC/GroupTypeDESC members compared just below rather than the "TypeCol"
                // column id.
                mVCViewElementCallActionTrigger2048654943.Arguments.Add(new MVCViewArgument() {
                            Name = "sort", 
                            Value = new MVCViewLiteralArgumentValue() {
                                Value = ("GroupType" + base.SwapSortOrder<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value))}});
                // The same three-way style choice as for Code, driven by the GroupType members.
                if (((this.Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchOrderParamDataContract.GroupTypeASC) 
                            && (this.Model.SearchCriteria.Value.OrderParam.Value != null)))
                {
                    // The current order is GroupType ascending.
                    columnGrdResultListTypeCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if (((this.Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchOrderParamDataContract.GroupTypeDESC) 
                                && (this.Model.SearchCriteria.Value.OrderParam.Value != null)))
                    {
                        // The current order is GroupType descending.
                        columnGrdResultListTypeCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Any other or missing order leaves the Type button in its neutral style.
                        columnGrdResultListTypeCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The row creator is given the MatchingResult node and a lambda that receives a
                // row index and an item node and returns one finished row. Rows are built through
                // this lambda, not in this method body.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SentenceGroupIndexedSearchQueryResultSetModelValueNode, SentenceGroupIndexedSearchQueryResultSetModel>(this.Model.MatchingResult, new MVCViewGridRowCreator<SentenceGroupIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList,
                                item) =>
                        {
                            MVCViewGridRow rowGrdResultListRowIdxResultList;
                            // The row is bound to this grid and to its index; the index is also
                            // passed to every cell initializer.
                            rowGrdResultListRowIdxResultList = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
                            rowGrdResultListRowIdxResultList.Controller = this;
                            // Rows reuse the grid's visibility wrapper instance, so they hide and
                            // show with the grid under the same CustomSearchMode rule.
                            rowGrdResultListRowIdxResultList.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                            MVCViewGridColumn tdCodeCol;
                            // Cell Ids follow the pattern "...grdResultListtd_thCodeCol". Each
                            // HeaderId must equal the matching header column Id set earlier, so
                            // renaming a header means changing both places.
                            tdCodeCol = new MVCViewGridColumn(rowGrdResultListRowIdxResultList);
                            tdCodeCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCodeCol";
                            tdCodeCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCodeCol";
                            tdCodeCol.Width = new System.Web.UI.WebControls.Unit("60%");
                            rowGrdResultListRowIdxResultList.Columns.Add(tdCodeCol);
                            MVCViewSpan matchingResultCode;
                            // The span's content comes from a separate initializer that receives
                            // the cell, the item and the row index; it is added to the cell only
                            // after it returns.
                            matchingResultCode = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeColMatchingResultCodeElement(tdCodeCol, item, rowIdxResultList);
                            tdCodeCol.Elements.Add(matchingResultCode);
                            MVCViewGridColumn tdTypeCol;
                            tdTypeCol = new MVCViewGridColumn(rowGrdResultListRowIdxResultList);
                            tdTypeCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTypeCol";
                            tdTypeCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol";
                            tdTypeCol.Width = new System.Web.UI.WebControls.Unit("19%");
                            rowGrdResultListRowIdxResultList.Columns.Add(tdTypeCol);
                            MVCViewSpan matchingResultGroupType;
                            // The group-type span is built the same way, from the same item and
                            // index.
                            matchingResultGroupType = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultGroupTypeElement(tdTypeCol, item, rowIdxResultList);
                            tdTypeCol.Elements.Add(matchingResultGroupType);
                            MVCViewGridColumn tdExportCol;
                            tdExportCol = new MVCViewGridColumn(rowGrdResultListRowIdxResultList);
                            tdExportCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thExportCol";
                            tdExportCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thExportCol";
                            tdExportCol.Width = new System.Web.UI.WebControls.Unit("1%");
                            rowGrdResultListRowIdxResultList.Columns.Add(tdExportCol);
                            MVCViewLink linkExport;
                            // The Export cell holds a link built for this item.
                            linkExport = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListExportColExportElement(tdExportCol, item, rowIdxResultList);
                            tdExportCol.Elements.Add(linkExport);
                            MVCViewGridColumn tdEditCol;
                            tdEditCol = new MVCViewGridColumn(rowGrdResultListRowIdxResultList);
                            tdEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                            tdEditCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                            tdEditCol.Width = new System.Web.UI.WebControls.Unit("10%");
                            rowGrdResultListRowIdxResultList.Columns.Add(tdEditCol);
                            MVCViewLink linkEdit;
                            // The Edit cell holds a link built for this item.
                            linkEdit = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditLinkElement(tdEditCol, item, rowIdxResultList);
                            tdEditCol.Elements.Add(linkEdit);
                            MVCViewGridColumn tdDisplayCol;
                            tdDisplayCol = new MVCViewGridColumn(rowGrdResultListRowIdxResultList);
                            tdDisplayCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDisplayCol";
                            tdDisplayCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayCol";
                            tdDisplayCol.Width = new System.Web.UI.WebControls.Unit("10%");
                            rowGrdResultListRowIdxResultList.Columns.Add(tdDisplayCol);
                            MVCViewLink linkDisplay;
                            // The Display cell holds a link built for this item, completing the
                            // five cells in header order.
                            linkDisplay = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayColDisplayLinkElement(tdDisplayCol, item, rowIdxResultList);
                            tdDisplayCol.Elements.Add(linkDisplay);
                            // Each invocation returns a new row; none is cached on the controller.
                            return rowGrdResultListRowIdxResultList;
                        }
                    ));
                // A node identifier is assigned only when MatchingResult exists and is enabled;
                // otherwise the node keeps whatever NodeId it already had.
                if (((object.ReferenceEquals(this.Model.MatchingResult, null) == false) 
                            && this.Model.MatchingResult.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier matchingResultNodeMvcViewId;
                    // The identifier wraps the result node itself.
                    matchingResultNodeMvcViewId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.MatchingResult);
                    // The name equals the grid Id set near the top, which ties the model node to
                    // this grid element.
                    matchingResultNodeMvcViewId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // The identifier is stored on the model node, so the model is changed as a
                    // side effect of building the grid.
                    this.Model.MatchingResult.NodeId = matchingResultNodeMvcViewId;
                }
            }
        }
    }
}
