/*
 * Builds the dynamic grid that shows custom query results for sentence management, but only while
 * its field is still null. The grid's visibility follows the model's custom search mode, and its
 * columns and rows come from the model's query result. When results exist, it attaches a numbered
 * paginator and a gradual paginator that post back to the same page-change action, makes the
 * gradual one active and wires a paging-style switch link. An enabled result node then gets an
 * identifier named after the grid.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Represents the generated portion of the SentenceManagementController class.
    /// </summary>
    public abstract partial class SentenceManagementControllerGenerated : TranslatorManagementControllerBase<SentenceManagementModel>
    {
        #region Methods

        public virtual void InitializeCustomQueryResultGridElement()
        {
            // Because of this null check, a repeat call keeps the grid already built and does not
            // rebuild its paginators or identifier.
            if (_grdCustomQueryResultGrid == null)
            {
                // A single empty-string wrapper is shared by HelpText and Title.
                var stringEmptyExpression = new StringValueWrapper("");
                // Visibility is read through a delegate, so CustomSearchMode is checked when the
                // grid asks for it, not here. Columns and rows are copied into lists now, each
                // taken from its node's Value, and a null collection gives an empty list.
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid("Translator.Core.SentenceManagement.grdCustomQueryResultGrid")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid",
                    ValueNode = () => Model.CustomQueryResult,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = stringEmptyExpression,
                    Title = stringEmptyExpression,
                    ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value == null ? Enumerable.Empty<QueryResultColumnModel>() : Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
                    RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value == null ? Enumerable.Empty<QueryResultRowModel>() : Model.CustomQueryResult.Value.Select(vn => vn.Value)),
                };
                
                // The paginators need the node count and the more-nodes flag. Without a result
                // collection, the grid gets no paginators and no paging-style link.
                if (Model.CustomQueryResult.Value != null)
                {
                    var paginatorNode = new MVCViewNumberedPaginatorGrid(
                        Model.CustomQueryResult.Value.ChildNodesCount,
                        Model.CustomQueryResult.Value.HasMoreChildNodes,
                        _grdCustomQueryResultGrid);
                    paginatorNode.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorNode.PostBackTrigger.AreaName = AREA_NAME;
                    // Both paginators post to CustomQueryResultGridGoToPage on SentenceManagement
                    // in this area. Switching style therefore changes how pages are shown, not
                    // which action loads them.
                    paginatorNode.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    paginatorNode.PostBackTrigger.ControllerName = "SentenceManagement";

                    // Each trigger carries the arguments returned by its own
                    // GetAllMvcViewArguments call.
                    paginatorNode.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(paginatorNode);

                    var gradualPaginatorNode = new MVCViewGradualBindPaginatorGrid(
                        Model.CustomQueryResult.Value.ChildNodesCount,
                        Model.CustomQueryResult.Value.HasMoreChildNodes,
                        _grdCustomQueryResultGrid);
                    gradualPaginatorNode.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualPaginatorNode.PostBackTrigger.AreaName = AREA_NAME;
                    gradualPaginatorNode.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    gradualPaginatorNode.PostBackTrigger.ControllerName = "SentenceManagement";

                    gradualPaginatorNode.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(gradualPaginatorNode);
                    // Both paginators stay in the list, and the gradual one is the one used first.
                    _grdCustomQueryResultGrid.ActivePaginator = gradualPaginatorNode;

                    // The link field is filled by this call before the grid reads it on the next
                    // line.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // This condition checks for a null node before reading IsEnabled, and a disabled
                // node gets no identifier.
                if (!object.ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    nodeIdentifier.Name = "grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = nodeIdentifier;
                }
            }
        }

        #endregion
    }
}
