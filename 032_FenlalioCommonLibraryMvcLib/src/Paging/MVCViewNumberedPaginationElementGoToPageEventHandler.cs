/*
 * Handles postbacks from the numbered pager's buttons under the event name
 * "NumberedPaginationGoToPage", through one instance that the static constructor creates and
 * registers with the controller base. RaiseInternal disables common Ajax element rendering. It
 * notifies a controller that implements the paginated flat-tree interface, passing the row found
 * from the data key and event key. It then lets the pagination data parse the posted page and
 * returns the ActionResult from PageChanged.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.Paging
{
    public class MVCViewNumberedPaginationElementGoToPageEventHandler : MVCViewElementEventHandler
    {
        public const string EVENT_NAME = "NumberedPaginationGoToPage";
        public const string PAGE_NUMBER_ARGUMENT_NAME = "page";
        public static MVCViewNumberedPaginationElementGoToPageEventHandler INSTANCE = null;

        public static readonly MVCViewArgument EVENT_NAME_ARGUMENT = new MVCViewArgument() { Name = "EventName", Value = new StringValueWrapper(EVENT_NAME) };

        /// <summary>
        /// Runs before any static member is first read, which is how button creation and Refresh
        /// get a registered instance.
        /// </summary>
        static MVCViewNumberedPaginationElementGoToPageEventHandler()
        {
            INSTANCE = new MVCViewNumberedPaginationElementGoToPageEventHandler();
            MVCControllerBase.AddElementEvent(INSTANCE);
        }

        /// <summary>
        /// Builds a "page" argument holding the number as text, matching the name that UpdateInfo
        /// searches for.
        /// </summary>
        public static MVCViewArgument CreatePageNumberArgument(int pageNumber)
        {
            return new MVCViewArgument()
            {
                Name = MVCViewNumberedPaginationElementGoToPageEventHandler.PAGE_NUMBER_ARGUMENT_NAME,
                Value = new StringValueWrapper(pageNumber.ToString())
            };
        }

        protected MVCViewNumberedPaginationElementGoToPageEventHandler()
        {
        }

        public override string GetEventName()
        {
            return EVENT_NAME;
        }

        protected override ActionResult RaiseInternal(MVCControllerBase ctrl, String eventKey, String dataKey, String contextKey)
        {
            ctrl.RenderCommonAjaxElements = false;

            IMVCViewPaginatedFlatTreeController paginatedTreeCtrl = ctrl as IMVCViewPaginatedFlatTreeController;
            // The cast throws if the data under dataKey is not an MVCViewFlatTreeData; the row id
            // combines the tree's ClientId with the eventKey.
            MVCViewFlatTreeData treeData = (MVCViewFlatTreeData)ctrl.GetElementData(dataKey);
            MVCViewFlatTreeRowData rowData = treeData.GetRowData(MVCViewFlatTreeRowData.GetRowDataId(treeData.ClientId, eventKey));

            if (paginatedTreeCtrl != null)
            {
                paginatedTreeCtrl.OnPageChanged(rowData, contextKey);
            }

            // The same object must also implement IPaginatedElementData, or this cast throws.
            IPaginatedElementData paginatedElementData = (IPaginatedElementData)ctrl.GetElementData(dataKey);
            MVCViewPaginationElementData pagingData = paginatedElementData.GetPaginationData(EVENT_NAME, contextKey);
            // Parsing the page before PageChanged is what lets PageChanged see the requested page.
            pagingData.UpdateInfo(ctrl, EVENT_NAME);

            return paginatedElementData.PageChanged(ctrl, EVENT_NAME, contextKey, pagingData);
        }
    }
}
