/*
 * Handles the gradual paginator's go-to-page postback through one shared instance, which the
 * static constructor creates and registers with the controller base. When raised, it turns off
 * common Ajax element rendering and tells the controller about the page change if it implements
 * the paginated flat-tree interface. It then reads the new page number from the postback arguments
 * into the pagination data and returns whatever that data's PageChanged produces.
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
    public class MVCViewGradualPaginationElementGoToPageEventHandler : MVCViewElementEventHandler
    {
        public const String EVENT_NAME = "GradualPaginationGoToPage";
        public const String PAGE_NUMBER_ARGUMENT_NAME = "page";
        public static MVCViewGradualPaginationElementGoToPageEventHandler INSTANCE = null;

        public static readonly MVCViewArgument EVENT_NAME_ARGUMENT = new MVCViewArgument() { Name = "EventName", Value = new StringValueWrapper(EVENT_NAME) };

        /// <summary>
        /// Runs before any static member is first read, so callers that read INSTANCE get the
        /// registered instance.
        /// </summary>
        static MVCViewGradualPaginationElementGoToPageEventHandler()
        {
            INSTANCE = new MVCViewGradualPaginationElementGoToPageEventHandler();
            MVCControllerBase.AddElementEvent(INSTANCE);
        }

        /// <summary>
        /// Builds an argument named "page" holding the number as text, the same name that
        /// UpdateInfo looks for in the postback arguments.
        /// </summary>
        public static MVCViewArgument CreatePageNumberArgument(int pageNumber)
        {
            return new MVCViewArgument()
            {
                Name = PAGE_NUMBER_ARGUMENT_NAME,
                Value = new StringValueWrapper(pageNumber.ToString())
            };
        }

        protected MVCViewGradualPaginationElementGoToPageEventHandler()
        {
        }

        public override String GetEventName()
        {
            return EVENT_NAME;
        }

        protected override ActionResult RaiseInternal(MVCControllerBase ctrl, String eventKey, String dataKey, String contextKey)
        {
            ctrl.RenderCommonAjaxElements = false;

            IMVCViewPaginatedFlatTreeController paginatedTreeCtrl = ctrl as IMVCViewPaginatedFlatTreeController;
            // The element data under dataKey must be an MVCViewFlatTreeData or the cast throws;
            // the row is then looked up by an id built from the tree's ClientId and the eventKey.
            MVCViewFlatTreeData treeData = (MVCViewFlatTreeData)ctrl.GetElementData(dataKey);
            MVCViewFlatTreeRowData rowData = treeData.GetRowData(MVCViewFlatTreeRowData.GetRowDataId(treeData.ClientId, eventKey));

            if (paginatedTreeCtrl != null)
            {
                paginatedTreeCtrl.OnPageChanged(rowData, contextKey);
            }

            // The same data object is cast again, so it must also implement IPaginatedElementData.
            IPaginatedElementData paginatedElementData = (IPaginatedElementData)ctrl.GetElementData(dataKey);
            MVCViewPaginationElementData pagingData = paginatedElementData.GetPaginationData(EVENT_NAME, contextKey);
            // UpdateInfo must run before PageChanged so the pagination data already holds the page
            // number posted by the client.
            pagingData.UpdateInfo(ctrl, EVENT_NAME);

            return paginatedElementData.PageChanged(ctrl, EVENT_NAME, contextKey, pagingData);
        }
    }
}
