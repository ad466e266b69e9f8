/*
 * Builds, on first use, the view elements that show a custom query's results: a dynamic grid, its
 * paginators, a link that switches paging style, and a separator row in the form table. Each
 * initializer checks its backing field for null, so repeated calls reuse the element already
 * built. The grid initializer fills columns and rows from the model's custom query nodes, then
 * adds a numbered and a gradual paginator, both posting back to CustomQueryResultGridGoToPage. It
 * calls the link initializer only after the grid field is set, because the link uses the grid as
 * its parent element.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;

// ReSharper disable once CheckNamespace
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    #region HorizontalLanguageManagementController

    /// <summary>
    /// Controller for the <see cref="Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementModel" />.
    /// </summary>
    public abstract partial class HorizontalLanguageManagementControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementModel>
    {
        /// <summary>
        /// Initializes the Custom Query result grid element.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // Building only when the field is null makes the method safe to call again; later
            // calls return without changing the existing grid.
            if (_grdCustomQueryResultGrid == null)
            {
                // One empty wrapper serves as both help text and title, so the grid shows neither.
                var noHelpText = new StringValueWrapper(string.Empty);

                // ValueNode and IsVisible are delegates, so the model and CustomSearchMode are
                // read when the grid asks for them, not when it is built.
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid("Translator.Core.HorizontalLanguageManagement.grdCustomQueryResultGrid")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid",
                    ValueNode = () => Model.CustomQueryResult,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = noHelpText,
                    Title = noHelpText
                };

                // A null column collection gives an empty column list; otherwise each node is
                // unwrapped to its Value, so three column nodes yield three QueryResultColumnModel
                // entries.
                _grdCustomQueryResultGrid.ColumnDefinitions = new CustomList<QueryResultColumnModel>(
                    Model.CustomQueryColumns.Value == null ? Enumerable.Empty<QueryResultColumnModel>() : Model.CustomQueryColumns.Value.Select(vn => vn.Value));
                // Rows follow the same rule: no result value means an empty row list rather than a
                // null one.
                _grdCustomQueryResultGrid.RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value == null ? Enumerable.Empty<QueryResultRowModel>() : Model.CustomQueryResult.Value.Select(vn => vn.Value));

                // Paginators and the paging-style link exist only when there is a result value;
                // with no result the grid has neither.
                if (Model.CustomQueryResult.Value != null)
                {
                    // The numbered paginator takes the result's child node count and
                    // HasMoreChildNodes flag, and it is bound to this grid.
                    var grdCustomQueryResultGridNumberedPaginator = new MVCViewNumberedPaginatorGrid(
                        Model.CustomQueryResult.Value.ChildNodesCount,
                        Model.CustomQueryResult.Value.HasMoreChildNodes,
                        _grdCustomQueryResultGrid);
                    // Each paginator gets its own trigger that posts to
                    // CustomQueryResultGridGoToPage on this controller, carrying the current view
                    // arguments.
                    grdCustomQueryResultGridNumberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    grdCustomQueryResultGridNumberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    grdCustomQueryResultGridNumberedPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    grdCustomQueryResultGridNumberedPaginator.PostBackTrigger.ControllerName = "HorizontalLanguageManagement";
                    grdCustomQueryResultGridNumberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridNumberedPaginator);

                    // The gradual paginator is set up the same way, with the same counts and the
                    // same postback action.
                    var grdCustomQueryResultGridGradualPaginator = new MVCViewGradualBindPaginatorGrid(
                        Model.CustomQueryResult.Value.ChildNodesCount,
                        Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    grdCustomQueryResultGridGradualPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    grdCustomQueryResultGridGradualPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    grdCustomQueryResultGridGradualPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    grdCustomQueryResultGridGradualPaginator.PostBackTrigger.ControllerName = "HorizontalLanguageManagement";
                    grdCustomQueryResultGridGradualPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridGradualPaginator);

                    // The gradual paginator is added second but is the one made active, so it is
                    // the style shown first.
                    _grdCustomQueryResultGrid.ActivePaginator = grdCustomQueryResultGridGradualPaginator;

                    // This runs after the grid field is assigned, because the link sets the grid
                    // as its ParentElement.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }

                // A node identifier is set only when the result node exists and is enabled;
                // otherwise NodeId is left as it was.
                if (!object.ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
                {
                    // The identifier wraps the result node, takes the grid's name, and is stored
                    // back on that node as its NodeId.
                    var grdCustomQueryResultGridNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    grdCustomQueryResultGridNodeIdentifier.Name = "grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = grdCustomQueryResultGridNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes the Custom Query result grid /Link change paging style element.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // Same null guard as the grid: the link is created once and then reused.
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One fixed-text wrapper serves as the link's help text, title and visible text.
                var noText = new StringValueWrapper("Change paging style");

                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Translator.Core.HorizontalLanguageManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = _grdCustomQueryResultGrid,
                    HelpText = noText,
                    Title = noText,
                    Text = noText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // Only a format wrapper has Values; each value becomes a Label/Value pair with an
                // empty label, and a value with no content becomes an empty string. The list is
                // serialized into the data-sentencevalues attribute.
                if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var txtValue = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (var value in txtValue.Values)
                    {
                        sentenceValues.Add(new { Label = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // A click sends an AJAX POST to ChangePagingStyle and blocks the form while it
                // runs. Perspective, paging and order values are captured as strings here. The
                // search text boxes and the state selector are read through lambdas when the
                // request is built. displayAdvancedParams is a jQuery expression that the browser
                // evaluates, so it is not encoded.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "Core",
                    ControllerName = "HorizontalLanguageManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},

                        new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},

                        new MVCViewArgument{Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue {Element = () => _txtAllWords2SearchAdvanced}},

                        new MVCViewArgument{Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},

                        new MVCViewArgument{Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},

                        new MVCViewArgument{Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},

                        new MVCViewArgument{Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},

                        new MVCViewArgument{Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true},

                        new MVCViewArgument{Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},

                        new MVCViewArgument{Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},

                        new MVCViewArgument{Name = "name", Value = new MVCViewFormElementArgumentValue {Element = () => _txtName}},

                        new MVCViewArgument{Name = "code", Value = new MVCViewFormElementArgumentValue {Element = () => _txtCode}},

                        new MVCViewArgument{Name = "state", Value = new MVCViewFormElementArgumentValue {Element = () => _selState}}
                    })
                });

                // Applies the service action configuration for
                // HorizontalLanguageManagement.ChangePagingStyle to the link.
                GetServiceActionConfiguration(new[] { "HorizontalLanguageManagement.ChangePagingStyle" }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Initializes the main table row middle cell1 form form separator2 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // Built once, like the other elements; the row belongs to the form table.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // The row is created with a null constructor argument and attached to the form
                // table as its parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                // A new cell collection is created before any cells are added, so the Add below
                // has a list to add to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();

                // The cell initializer runs first, so the cell field is set before it is added to
                // the row.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
    }
    #endregion
}
