/*
 * Builds the grid that lists the application profiles matching a search, and builds it only once
 * for each controller instance. Model.MatchingResult and CustomSearchMode are read through
 * delegates when the grid asks for them, while the paginator triggers, sort arguments and button
 * CSS classes take model values once, while this method runs. Two sortable header columns call
 * ResultListOrderBy with the full search state plus a sort value, and both paginators call
 * ResultListGoToPage. A row-creation delegate builds five cells for each result item and fills
 * them through the controller's other Initialize methods. Everything after the first null check
 * goes through the grid field, so that field is set before any paginator, header or row creator is
 * attached.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    
    public abstract partial class ApplicationProfileManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileManagementModel>
    {
        /// <summary>
        /// Builds the result grid once for this controller instance. It wires up paging, the
        /// sortable header columns and the row factory for the matching profiles. Later calls
        /// return at once because the grid field is already set.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // One wrapper instance is shared by HelpText and Title below. Both therefore render
            // the same empty text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper nullOrEmptyString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
            // This check makes the method idempotent. Every later step writes into the grid held
            // by this field, so the field must be null only on the first call.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null))
            {
                // Declared without a value and assigned only after resultListGrid is fully
                // configured. From then on it refers to the same grid object and serves only as
                // the value copied into the grid field.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid mvcViewGridRoot;
                // The constructor receives a dotted identifier that starts with the area and
                // screen name. Its last segment, the element path, is the same text given to Id
                // two lines below and later used as the node name on MatchingResult, so these
                // strings must change together.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid resultListGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid("CommonLibrary.AppProfiles.ApplicationProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // The grid points back to this controller instance. The two order buttons and
                // every row created later get the same back-reference.
                resultListGrid.Controller = this;
                // Each header column Id below is built from this Id plus a suffix such as
                // _thDescriptionCol, and the row cells repeat those header Ids as their HeaderId.
                // Renaming this Id therefore means renaming those strings as well.
                resultListGrid.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // ValueNode is a delegate, so MatchingResult is read each time the grid asks for
                // its data, not captured once at build time.
                resultListGrid.ValueNode = (() => 
                {
                    // The property is read again on every call, so a node assigned to
                    // MatchingResult after this method still reaches the grid's data. The row
                    // creator near the end works differently: it receives the node object that
                    // MatchingResult holds during this call.
                    return base.Model.MatchingResult;
                });
                // Visibility is evaluated lazily and is the inverse of CustomSearchMode. While
                // custom search mode is on, the grid and every row are hidden.
                resultListGrid.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => 
                {
                    // Both .Value accesses run on every visibility check. If CustomSearchMode has
                    // no value at that point, this throws instead of returning null.
                    return (bool?) !(base.Model.CustomSearchMode.Value.Value);
                });
                // The parent is whatever the cell field holds at this moment. This method does not
                // build that cell, so the grid gets a non-null parent only if the cell was
                // initialized before this call.
                resultListGrid.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                resultListGrid.HelpText = nullOrEmptyString;
                resultListGrid.Title = nullOrEmptyString;
                // FenlalioGrid is the CSS class set on the rendered table. The header and cell
                // widths set below are percentages, so they are measured against this table.
                resultListGrid.TableCssClass = "FenlalioGrid";
                // Row selection is switched off. The only actions a row offers are the edit and
                // detail links that the row creator puts in the last two cells.
                resultListGrid.IsSelectable = false;
                // From here on, mvcViewGridRoot and resultListGrid name the same object, which the
                // next line stores in the field used by every later step.
                mvcViewGridRoot = resultListGrid;
                // The field is assigned before paginators, headers and the row creator are
                // attached, because all of those steps reach the grid through this field.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = mvcViewGridRoot;
                // Paginators and the paging-style switch exist only when there is a result value.
                // With no result, the grid renders without paging controls and without the
                // change-style link.
                if ((base.Model.MatchingResult.Value != null))
                {
                    {
                        // Both paginators receive the same total count and has-more flag, so
                        // switching style does not change the size of the result set.
                        MVCViewNumberedPaginatorGrid pagingModeNumberedGridPaginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MVCViewNumberedPaginatorGrid(base.Model.MatchingResult.Value.ChildNodesCount, base.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                        // Paging uses a postback trigger to ResultListGoToPage. The sort buttons
                        // further down use an AJAX action call instead.
                        pagingModeNumberedGridPaginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                        // AREA_NAME is given to every trigger in this method, both paginators and
                        // both sort buttons, so paging and sorting requests all go to the same
                        // area.
                        pagingModeNumberedGridPaginator.PostBackTrigger.AreaName = AREA_NAME;
                        // Both paginators name this same action, so the paging style in use does
                        // not change which action receives the page request.
                        pagingModeNumberedGridPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                        // The controller is given as a route name without the Controller suffix.
                        // It is the same value used by the other paginator and by both sort
                        // triggers.
                        pagingModeNumberedGridPaginator.PostBackTrigger.ControllerName = "ApplicationProfileManagement";
                        // The arguments are collected when the grid is built. A page request
                        // therefore carries the view arguments as they were at render time.
                        pagingModeNumberedGridPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                        // Adding the paginator here only registers it with the grid. Which
                        // registered paginator is active is decided after both have been added.
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(pagingModeNumberedGridPaginator);
                        // Built from the same three inputs as the numbered paginator.
                        // ChildNodesCount and HasMoreChildNodes are taken as they stand during
                        // this call, so later changes to the result do not reach either paginator.
                        MVCViewGradualBindPaginatorGrid pagingModeGradualBindGridPaginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MVCViewGradualBindPaginatorGrid(base.Model.MatchingResult.Value.ChildNodesCount, base.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                        pagingModeGradualBindGridPaginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                        pagingModeGradualBindGridPaginator.PostBackTrigger.AreaName = AREA_NAME;
                        pagingModeGradualBindGridPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                        pagingModeGradualBindGridPaginator.PostBackTrigger.ControllerName = "ApplicationProfileManagement";
                        // GetAllMvcViewArguments is called a second time rather than reusing the
                        // first result, so each paginator's trigger receives whatever its own call
                        // returns.
                        pagingModeGradualBindGridPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                        // After this line the grid holds two paginators, numbered first and
                        // gradual second, and the next statement chooses the gradual one as
                        // active.
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(pagingModeGradualBindGridPaginator);
                        // Gradual binding is the style shown first. The numbered paginator stays
                        // registered so the change-style link can switch to it.
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = pagingModeGradualBindGridPaginator;
                    }
                    // The link must be initialized before the next line, which reads it from its
                    // field. Without that, the grid would get a null button.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The button is assigned only inside the result check. When
                    // MatchingResult.Value is null, this line does not run and the grid gets no
                    // change-style button from this method.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // First header column: Description, 50% wide, sortable through an AJAX call to
                // ResultListOrderBy.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn hColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol");
                hColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                // The header text is the fixed English string Description in a StringValueWrapper.
                // It is not read from the model and does not change with the data.
                hColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");
                // This column is marked sortable, and the next lines give it an order button with
                // a trigger. The Is Default column is marked false and gets neither.
                hColumn.DisplayOrderBy = true;
                // The button is created without a resource key and with only a non-breaking space
                // as text. Its look comes entirely from the OrderByButton CSS class set further
                // down.
                hColumn.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                // The order button is linked to this controller, the same back-reference the grid
                // and its rows receive.
                hColumn.OrderByButton.Controller = this;
                hColumn.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger orderByOnClickActionTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                orderByOnClickActionTrigger.AreaName = AREA_NAME;
                orderByOnClickActionTrigger.ControllerName = "ApplicationProfileManagement";
                // ResultListOrderBy receives the columnId, the replayed search criteria and,
                // through the same collection, the sort value appended near the end of this
                // method.
                orderByOnClickActionTrigger.ActionName = "ResultListOrderBy";
                orderByOnClickActionTrigger.UseAjax = true;
                // This is a second reference to the same trigger object. Arguments set through it
                // are seen by the trigger added to OnClick.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger descriptionOrderByTrigger = orderByOnClickActionTrigger;
                // The array size of 13 matches indices 0 to 12 below. Adding a criterion here
                // means enlarging the array; otherwise the new index throws
                // IndexOutOfRangeException.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] descriptionOrderByArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[13];
                // Every entry in the array follows the same three steps: create an
                // MVCViewArgument, give it a Name, and attach an MVCViewLiteralArgumentValue
                // holding the value.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument descriptionColumnIdArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                descriptionColumnIdArgument.Name = "columnId";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue descriptionColumnIdValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                // DescriptionCol is the suffix of this column's header Id. The Main Template
                // button sends MainTemplateName instead, and the two sort buttons are told apart
                // by this value and by their sort value.
                descriptionColumnIdValue.Value = "DescriptionCol";
                descriptionColumnIdArgument.Value = descriptionColumnIdValue;
                // columnId names the header being sorted. Every other argument in this array
                // replays the current search, so sorting does not lose the user's filters.
                descriptionOrderByArguments[0] = descriptionColumnIdArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument descriptionAllWordsArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                // The free-text criterion is sent as it is. Trimming happens only when
                // FillQueryParameters copies AllWords2Search into a service query.
                descriptionAllWordsArgument.Name = "AllWords2Search";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue descriptionAllWordsValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                // Criteria values are read now, so the sort request repeats the search as it stood
                // when the page was rendered.
                descriptionAllWordsValue.Value = base.Model.SearchCriteria.Value.AllWords2Search;
                descriptionAllWordsArgument.Value = descriptionAllWordsValue;
                // Slot 1 holds the free-text search, slots 2 to 8 hold paging, display and order
                // state, and slots 9 to 12 hold the four wildcard criteria.
                descriptionOrderByArguments[1] = descriptionAllWordsArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument descriptionPageNumberArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                // PageNumber is the same model field that RefreshMatchingResultsGrid and
                // RefreshCustomSearchGrid overwrite before they rebuild grid state.
                descriptionPageNumberArgument.Name = "PageNumber";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue descriptionPageNumberValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted come
                // from the model itself, not from SearchCriteria.
                descriptionPageNumberValue.Value = base.Model.PageNumber;
                descriptionPageNumberArgument.Value = descriptionPageNumberValue;
                descriptionOrderByArguments[2] = descriptionPageNumberArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument descriptionStartIdxArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                descriptionStartIdxArgument.Name = "StartIdx";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue descriptionStartIdxValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                // StartIdx and EndIdx come from SearchCriteria. FillQueryParameters instead fills
                // the query indices from Model.StartIndex and Model.EndIndex, so these are a
                // separate pair of values.
                descriptionStartIdxValue.Value = base.Model.SearchCriteria.Value.StartIdx;
                descriptionStartIdxArgument.Value = descriptionStartIdxValue;
                descriptionOrderByArguments[3] = descriptionStartIdxArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument descriptionEndIdxArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                descriptionEndIdxArgument.Name = "EndIdx";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue descriptionEndIdxValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                // EndIdx is passed as SearchCriteria holds it. The DefaultGridPageSize fallback in
                // FillQueryParameters applies only when Model.EndIndex has no value, not to this
                // field.
                descriptionEndIdxValue.Value = base.Model.SearchCriteria.Value.EndIdx;
                descriptionEndIdxArgument.Value = descriptionEndIdxValue;
                descriptionOrderByArguments[4] = descriptionEndIdxArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument descriptionPagingStyleArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                descriptionPagingStyleArgument.Name = "CurrentPagingStyle";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue descriptionPagingStyleValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                // The paging style is read from the model now and travels with the sort request,
                // alongside the criteria.
                descriptionPagingStyleValue.Value = base.Model.CurrentPagingStyle;
                descriptionPagingStyleArgument.Value = descriptionPagingStyleValue;
                descriptionOrderByArguments[5] = descriptionPagingStyleArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument descriptionAdvancedParamsArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                descriptionAdvancedParamsArgument.Name = "DisplayAdvancedParams";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue descriptionAdvancedParamsValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                // This flag changes the search result. FillQueryParameters applies the four
                // wildcard fields only when the flag is true or a folder is selected, and
                // SelectedFolder is not one of these 13 arguments.
                descriptionAdvancedParamsValue.Value = base.Model.DisplayAdvancedParams;
                descriptionAdvancedParamsArgument.Value = descriptionAdvancedParamsValue;
                descriptionOrderByArguments[6] = descriptionAdvancedParamsArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument descriptionOrderParamArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                descriptionOrderParamArgument.Name = "OrderParam";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue descriptionOrderParamValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                // OrderParam sends the order in force now. The separate sort argument appended
                // later carries the order produced by SwapSortOrder, so the action receives both
                // values.
                descriptionOrderParamValue.Value = base.Model.SearchCriteria.Value.OrderParam;
                descriptionOrderParamArgument.Value = descriptionOrderParamValue;
                descriptionOrderByArguments[7] = descriptionOrderParamArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument descriptionSearchExecutedArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                descriptionSearchExecutedArgument.Name = "SearchExecuted";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue descriptionSearchExecutedValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                // SearchExecuted is read from the model when the grid is built and replayed like
                // the other state values.
                descriptionSearchExecutedValue.Value = base.Model.SearchExecuted;
                descriptionSearchExecutedArgument.Value = descriptionSearchExecutedValue;
                descriptionOrderByArguments[8] = descriptionSearchExecutedArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument descriptionDescriptionArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                descriptionDescriptionArgument.Name = "Description";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue descriptionDescriptionValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                // The description is sent without % signs. FillQueryParameters adds the % on both
                // sides only when it builds the service query.
                descriptionDescriptionValue.Value = base.Model.SearchCriteria.Value.Description;
                descriptionDescriptionArgument.Value = descriptionDescriptionValue;
                descriptionOrderByArguments[9] = descriptionDescriptionArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument descriptionUserOwnerArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                descriptionUserOwnerArgument.Name = "UserOwnerCode";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue descriptionUserOwnerValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                // UserOwnerCode is sent raw as well. Its % wrapping also happens only in
                // FillQueryParameters, and only when the advanced fields apply.
                descriptionUserOwnerValue.Value = base.Model.SearchCriteria.Value.UserOwnerCode;
                descriptionUserOwnerArgument.Value = descriptionUserOwnerValue;
                descriptionOrderByArguments[10] = descriptionUserOwnerArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument descriptionBUOwnerArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                descriptionBUOwnerArgument.Name = "BUOwnerCode";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue descriptionBUOwnerValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                // BUOwnerCode follows the same rule as the other wildcard criteria: sent unchanged
                // here and wrapped later.
                descriptionBUOwnerValue.Value = base.Model.SearchCriteria.Value.BUOwnerCode;
                descriptionBUOwnerArgument.Value = descriptionBUOwnerValue;
                descriptionOrderByArguments[11] = descriptionBUOwnerArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument descriptionMainProfileArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                descriptionMainProfileArgument.Name = "MainApplicationProfileName";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue descriptionMainProfileValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                // MainApplicationProfileName is the last wildcard criterion and fills the final
                // slot of the array.
                descriptionMainProfileValue.Value = base.Model.SearchCriteria.Value.MainApplicationProfileName;
                descriptionMainProfileArgument.Value = descriptionMainProfileValue;
                // With slot 12 set, every index from 0 to 12 holds an argument, so the collection
                // built next has no empty entries.
                descriptionOrderByArguments[12] = descriptionMainProfileArgument;
                // The collection is built from the 13 arguments. The sort argument is appended
                // later, so it ends up as the fourteenth.
                descriptionOrderByTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(descriptionOrderByArguments);
                // The trigger goes onto OnClick after its Arguments collection exists. The sort
                // argument is added to that same collection later, after this line, and is still
                // part of the trigger the button holds.
                hColumn.OrderByButton.OnClick.Add(orderByOnClickActionTrigger);
                // The 50% width set on the header is repeated by each row's Description cell in
                // the row creator.
                hColumn.Width = new System.Web.UI.WebControls.Unit("50%");
                // Description is the first header column. The row creator adds its cells in the
                // same order as these headers.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(hColumn);
                // Is Default column: 20% wide and not sortable, so it gets no order button or
                // trigger.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn hColumn2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsDefaultCol");
                hColumn2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIsDefaultCol";
                // The header text is a fixed string, as for the Description header above.
                hColumn2.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Is Default");
                hColumn2.DisplayOrderBy = false;
                hColumn2.Width = new System.Web.UI.WebControls.Unit("20%");
                // Is Default is the second header, placed between Description and Main Template.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(hColumn2);
                // Main Template column: 30% wide, sortable, wired the same way as Description but
                // with columnId MainTemplateName.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn hColumn3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdMainTemplateName");
                hColumn3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thMainTemplateName";
                hColumn3.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Main Template");
                // Marked sortable like Description, so this column also gets an order button, its
                // own trigger and a CSS class chosen near the end of this method.
                hColumn3.DisplayOrderBy = true;
                hColumn3.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                hColumn3.OrderByButton.Controller = this;
                hColumn3.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // A separate trigger object from Description's, so the two buttons never share an
                // argument collection or a sort value.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger orderByOnClickActionTrigger6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                orderByOnClickActionTrigger6.AreaName = AREA_NAME;
                orderByOnClickActionTrigger6.ControllerName = "ApplicationProfileManagement";
                // Both sort buttons call the same action. The request tells them apart only by the
                // columnId and sort values it carries.
                orderByOnClickActionTrigger6.ActionName = "ResultListOrderBy";
                orderByOnClickActionTrigger6.UseAjax = true;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger trueCasedorderByOnClickActionTrigger6 = orderByOnClickActionTrigger6;
                // Same layout as the Description array: 13 slots for indices 0 to 12. The two
                // arrays must be kept in step when criteria change.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] mainTemplateOrderByArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[13];
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument mainTemplateColumnIdArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                mainTemplateColumnIdArgument.Name = "columnId";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue mainTemplateColumnIdValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                // The columnId is MainTemplateName, while the sort value appended later starts
                // with MainApplicationProfileName. These are two different strings.
                mainTemplateColumnIdValue.Value = "MainTemplateName";
                mainTemplateColumnIdArgument.Value = mainTemplateColumnIdValue;
                mainTemplateOrderByArguments[0] = mainTemplateColumnIdArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument mainTemplateAllWordsArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                mainTemplateAllWordsArgument.Name = "AllWords2Search";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue mainTemplateAllWordsValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                // From here to slot 12, each value is read from the same model field as in the
                // Description array, so both buttons replay the same criteria.
                mainTemplateAllWordsValue.Value = base.Model.SearchCriteria.Value.AllWords2Search;
                mainTemplateAllWordsArgument.Value = mainTemplateAllWordsValue;
                mainTemplateOrderByArguments[1] = mainTemplateAllWordsArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument mainTemplatePageNumberArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                mainTemplatePageNumberArgument.Name = "PageNumber";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue mainTemplatePageNumberValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                // PageNumber, like CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted
                // further down, is read from the model directly in this array too.
                mainTemplatePageNumberValue.Value = base.Model.PageNumber;
                mainTemplatePageNumberArgument.Value = mainTemplatePageNumberValue;
                mainTemplateOrderByArguments[2] = mainTemplatePageNumberArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument mainTemplateStartIdxArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                mainTemplateStartIdxArgument.Name = "StartIdx";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue mainTemplateStartIdxValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                mainTemplateStartIdxValue.Value = base.Model.SearchCriteria.Value.StartIdx;
                mainTemplateStartIdxArgument.Value = mainTemplateStartIdxValue;
                mainTemplateOrderByArguments[3] = mainTemplateStartIdxArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument mainTemplateEndIdxArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                mainTemplateEndIdxArgument.Name = "EndIdx";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue mainTemplateEndIdxValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                mainTemplateEndIdxValue.Value = base.Model.SearchCriteria.Value.EndIdx;
                mainTemplateEndIdxArgument.Value = mainTemplateEndIdxValue;
                mainTemplateOrderByArguments[4] = mainTemplateEndIdxArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument mainTemplatePagingStyleArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                mainTemplatePagingStyleArgument.Name = "CurrentPagingStyle";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue mainTemplatePagingStyleValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                mainTemplatePagingStyleValue.Value = base.Model.CurrentPagingStyle;
                mainTemplatePagingStyleArgument.Value = mainTemplatePagingStyleValue;
                // Slot 5 of both arrays holds the paging style. The slot order is the same in both
                // arrays.
                mainTemplateOrderByArguments[5] = mainTemplatePagingStyleArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument mainTemplateAdvancedParamsArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                mainTemplateAdvancedParamsArgument.Name = "DisplayAdvancedParams";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue mainTemplateAdvancedParamsValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                mainTemplateAdvancedParamsValue.Value = base.Model.DisplayAdvancedParams;
                mainTemplateAdvancedParamsArgument.Value = mainTemplateAdvancedParamsValue;
                mainTemplateOrderByArguments[6] = mainTemplateAdvancedParamsArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument mainTemplateOrderParamArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                mainTemplateOrderParamArgument.Name = "OrderParam";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue mainTemplateOrderParamValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                mainTemplateOrderParamValue.Value = base.Model.SearchCriteria.Value.OrderParam;
                mainTemplateOrderParamArgument.Value = mainTemplateOrderParamValue;
                mainTemplateOrderByArguments[7] = mainTemplateOrderParamArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument mainTemplateSearchExecutedArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                mainTemplateSearchExecutedArgument.Name = "SearchExecuted";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue mainTemplateSearchExecutedValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                mainTemplateSearchExecutedValue.Value = base.Model.SearchExecuted;
                mainTemplateSearchExecutedArgument.Value = mainTemplateSearchExecutedValue;
                mainTemplateOrderByArguments[8] = mainTemplateSearchExecutedArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument mainTemplateDescriptionArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                mainTemplateDescriptionArgument.Name = "Description";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue mainTemplateDescriptionValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                mainTemplateDescriptionValue.Value = base.Model.SearchCriteria.Value.Description;
                mainTemplateDescriptionArgument.Value = mainTemplateDescriptionValue;
                mainTemplateOrderByArguments[9] = mainTemplateDescriptionArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument mainTemplateUserOwnerArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                mainTemplateUserOwnerArgument.Name = "UserOwnerCode";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue mainTemplateUserOwnerValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                mainTemplateUserOwnerValue.Value = base.Model.SearchCriteria.Value.UserOwnerCode;
                mainTemplateUserOwnerArgument.Value = mainTemplateUserOwnerValue;
                mainTemplateOrderByArguments[10] = mainTemplateUserOwnerArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument mainTemplateBUOwnerArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                mainTemplateBUOwnerArgument.Name = "BUOwnerCode";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue mainTemplateBUOwnerValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                mainTemplateBUOwnerValue.Value = base.Model.SearchCriteria.Value.BUOwnerCode;
                mainTemplateBUOwnerArgument.Value = mainTemplateBUOwnerValue;
                mainTemplateOrderByArguments[11] = mainTemplateBUOwnerArgument;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument mainTemplateMainProfileArgument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                mainTemplateMainProfileArgument.Name = "MainApplicationProfileName";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue mainTemplateMainProfileValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue();
                mainTemplateMainProfileValue.Value = base.Model.SearchCriteria.Value.MainApplicationProfileName;
                mainTemplateMainProfileArgument.Value = mainTemplateMainProfileValue;
                // As in the Description array, all 13 slots are now filled.
                mainTemplateOrderByArguments[12] = mainTemplateMainProfileArgument;
                // The alias from the line that copies orderByOnClickActionTrigger6 points to the
                // same trigger that is added to the button's OnClick.
                trueCasedorderByOnClickActionTrigger6.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(mainTemplateOrderByArguments);
                // This trigger is attached to the Main Template button. The Description trigger
                // sits on a different button, so a click sends only one of the two collections.
                hColumn3.OrderByButton.OnClick.Add(orderByOnClickActionTrigger6);
                // The 30% width here matches the Main Template cell that each row creates.
                hColumn3.Width = new System.Web.UI.WebControls.Unit("30%");
                // Main Template is the third header column.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(hColumn3);
                // The edit and detail columns have no resource key, empty text and a 1% width.
                // They hold only per-row links and are never sortable.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn hColumn5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                hColumn5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                hColumn5.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                hColumn5.DisplayOrderBy = false;
                // The 1% width matches the Edit cell that each row creates.
                hColumn5.Width = new System.Web.UI.WebControls.Unit("1%");
                // Fourth header, above each row's edit link.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(hColumn5);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn hColumn6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                hColumn6.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                hColumn6.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                hColumn6.DisplayOrderBy = false;
                // The 1% width matches the Detail cell that each row creates.
                hColumn6.Width = new System.Web.UI.WebControls.Unit("1%");
                // Fifth and last header. The grid now has five headers, the same number as the
                // cells each row gets.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(hColumn6);
                // The sort value combines a column prefix with SwapSortOrder of the current order.
                // Each click therefore asks for the order after the current one. Reading
                // OrderParam.Value here requires the criteria to carry an order parameter.
                orderByOnClickActionTrigger.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "sort", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {Value = "Description" + this.SwapSortOrder(base.Model.SearchCriteria.Value.OrderParam.Value)}});
                // The button class shows the current sort state. ASC and DESC match the two
                // Description orders, and any other order gets the neutral OrderByButton class.
                if ((base.Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract.DescriptionASC))
                {
                    // Reached only when the current order equals DescriptionASC. The button shows
                    // the ascending style for the column being sorted.
                    hColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // Tested only when the order is not DescriptionASC.
                    if ((base.Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract.DescriptionDESC))
                    {
                        // With OrderParam set to DescriptionDESC, the first test fails, this one
                        // matches, and the Description button gets OrderByButtonDESC.
                        hColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Used for any order other than the two Description values, so the button
                        // shows no direction.
                        hColumn.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The sort argument is appended after the collection was built from the Main
                // Template array, so it follows the 13 criteria arguments.
                orderByOnClickActionTrigger6.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "sort", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {Value = "MainApplicationProfileName" + this.SwapSortOrder(base.Model.SearchCriteria.Value.OrderParam.Value)}});
                // The style of the Main Template button is chosen from the order values compared
                // here. Any other order leaves it neutral.
                if ((base.Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract.MainApplicationProfileNameASC))
                {
                    // Reached only when the current order equals MainApplicationProfileNameASC, so
                    // the Main Template button shows the ascending style.
                    hColumn3.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // Tested only when the order is not MainApplicationProfileNameASC.
                    if ((base.Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract.MainApplicationProfileNameDESC))
                    {
                        // With OrderParam set to MainApplicationProfileNameDESC, this branch sets
                        // the descending style on the Main Template button.
                        hColumn3.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Any order other than the two Main Template values leaves this button
                        // neutral.
                        hColumn3.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Called once per result item with its row index. It builds five cells whose order
                // and widths mirror the header columns added above.
                Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationUserProfileSearchQueryResultSetModelValueNode> createGrdResultListRow = ((rowIdxResultList, item) => 
                {
                    // Each row is tied to the grid field and to the index it receives, so every
                    // row knows its grid and its position in it.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow rowResultList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
                    // Each row links back to this controller like the grid does, so the elements
                    // built in its cells can reach the controller through it.
                    rowResultList.Controller = this;
                    // Rows share the grid's visibility wrapper, so hiding the grid in custom
                    // search mode hides every row too.
                    rowResultList.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                    // First cell, Description, matching the first header column.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn cellResultListDescriptionCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowResultList);
                    // The cell Id inserts td before _thDescriptionCol, so it differs from the
                    // header Id that HeaderId repeats on the next line.
                    cellResultListDescriptionCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol";
                    // HeaderId must equal the Id of the matching header column. If either side
                    // changes, the cell no longer lines up with its header.
                    cellResultListDescriptionCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                    // Same 50% as the Description header.
                    cellResultListDescriptionCol.Width = new System.Web.UI.WebControls.Unit("50%");
                    // Cells are added in header order. The fifth cell added therefore belongs
                    // under the fifth header.
                    rowResultList.Columns.Add(cellResultListDescriptionCol);
                    // The span for each cell is built from the item and row index, so every row
                    // shows its own profile values.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanMatchingResultDescriptionElement = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(cellResultListDescriptionCol, item, rowIdxResultList);
                    // The span is added after its cell is already in the row, and the cell is also
                    // passed to the span builder.
                    cellResultListDescriptionCol.Elements.Add(spanMatchingResultDescriptionElement);
                    // Second cell, Is Default. Its Id and HeaderId follow the same td and th
                    // pattern as Description.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn cellResultListIsDefaultCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowResultList);
                    cellResultListIsDefaultCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thIsDefaultCol";
                    cellResultListIsDefaultCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIsDefaultCol";
                    cellResultListIsDefaultCol.Width = new System.Web.UI.WebControls.Unit("20%");
                    rowResultList.Columns.Add(cellResultListIsDefaultCol);
                    // This span builder gets the same cell, item and row index inputs as the other
                    // cell builders.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanMatchingResultIsDefaultProfileTextElement = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIsDefaultColMatchingResultIsDefaultProfileTextElement(cellResultListIsDefaultCol, item, rowIdxResultList);
                    cellResultListIsDefaultCol.Elements.Add(spanMatchingResultIsDefaultProfileTextElement);
                    // Third cell, Main Template. Its Ids end in MainTemplateName rather than a Col
                    // suffix, matching the header column Id.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn cellResultListMainTemplateName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowResultList);
                    cellResultListMainTemplateName.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thMainTemplateName";
                    cellResultListMainTemplateName.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thMainTemplateName";
                    cellResultListMainTemplateName.Width = new System.Web.UI.WebControls.Unit("30%");
                    rowResultList.Columns.Add(cellResultListMainTemplateName);
                    // The span shows the item's main application profile name, the same field name
                    // used as the sort prefix for this column.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanMatchingResultMainApplicationProfileNameElement = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListMainTemplateNameMatchingResultMainApplicationProfileNameElement(cellResultListMainTemplateName, item, rowIdxResultList);
                    cellResultListMainTemplateName.Elements.Add(spanMatchingResultMainApplicationProfileNameElement);
                    // Fourth cell, which holds only the edit link.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn cellResultListEditCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowResultList);
                    cellResultListEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                    cellResultListEditCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                    cellResultListEditCol.Width = new System.Web.UI.WebControls.Unit("1%");
                    rowResultList.Columns.Add(cellResultListEditCol);
                    // The edit and detail links are built per item, so each link targets the
                    // profile on its own row.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink linkEditColEditColLink = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(cellResultListEditCol, item, rowIdxResultList);
                    // The edit link is the only element in this cell.
                    cellResultListEditCol.Elements.Add(linkEditColEditColLink);
                    // Fifth and last cell, which holds only the detail link.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn cellResultListDetailCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowResultList);
                    cellResultListDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                    cellResultListDetailCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                    cellResultListDetailCol.Width = new System.Web.UI.WebControls.Unit("1%");
                    rowResultList.Columns.Add(cellResultListDetailCol);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink linkDetailColDetailColLink = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(cellResultListDetailCol, item, rowIdxResultList);
                    // The detail link is the only element in this cell.
                    cellResultListDetailCol.Elements.Add(linkDetailColDetailColLink);
                    // The finished row has five cells, one under each header column, in the same
                    // order.
                    return rowResultList;
                });
                // The row creator is bound to the MatchingResult node and reads its child items
                // through it whenever rows are produced.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationUserProfileSearchQueryResultSetModelValueNode, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationUserProfileSearchQueryResultSetModel>(base.Model.MatchingResult, createGrdResultListRow);
                // A node id is attached only when the result node exists and is enabled. A
                // disabled node gets no id.
                if (!object.ReferenceEquals(base.Model.MatchingResult, null))
                {
                    // IsEnabled is read only after the null check above has passed. A null node
                    // skips both checks and gets no identifier.
                    if (base.Model.MatchingResult.IsEnabled)
                    {
                        // The identifier is built around the result node itself, the same node the
                        // row creator is bound to.
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.MatchingResult);
                        // The node name equals the grid's element Id. This lets values coming back
                        // from the page be matched to the result node.
                        nodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                        // NodeId is set on the same node from which the paginators took
                        // ChildNodesCount and HasMoreChildNodes and from which the row creator
                        // reads its items.
                        base.Model.MatchingResult.NodeId = nodeIdentifier;
                    }
                }
            }
        }
    }
}
