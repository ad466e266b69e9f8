using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    /// <summary>
    /// Handler
    /// </summary>
    public class MVCViewFlatTreeInfiniteScrollEventHandler : MVCViewElementEventHandler
    {
        /// <summary>
        /// ScrollModeEventArgumentName and GetScrollMode are not used by RaiseInternal in this
        /// class.
        /// </summary>
        public const string ScrollModeEventArgumentName = "scrollMode";
        public const string RowIdentifierArgumentName = "rowIdentifier";

        /// <summary>
        /// The event name
        /// </summary>
        public static readonly string EVENT_NAME = "FlatTreeInfiniteScroll";

        public static readonly MVCViewFlatTreeInfiniteScrollEventHandler Instance;

        /// <summary>
        /// The single instance registers itself with the controller base the first time the type is
        /// used.
        /// </summary>
        static MVCViewFlatTreeInfiniteScrollEventHandler()
        {
            Instance = new MVCViewFlatTreeInfiniteScrollEventHandler();
            MVCControllerBase.AddElementEvent(Instance);
        }

        /// <summary>
        /// Initializes the handler
        /// </summary>
        private MVCViewFlatTreeInfiniteScrollEventHandler() { }

        /// <summary>
        /// Gets the event name
        /// </summary>
        /// <returns></returns>
        public override string GetEventName()
        {
            return EVENT_NAME;
        }

        /// <summary>
        /// Handles the event
        /// </summary>
        protected override ActionResult RaiseInternal(MVCControllerBase ctrl, string eventKey, string dataKey, string contextKey)
        {
            //first of all let us get the tree data
            if (String.IsNullOrEmpty(dataKey))
                throw new ArgumentNullException("dataKey");

            // Paging data comes from the tree when there is no context key, or from the context
            // row when there is one. An unknown row id leads to whatever GetRowData returns, and a
            // null rowData throws on the next line.
            MVCViewPaginationElementData pagingData;

            //pagingRow row context
            MVCViewFlatTreeData treeData = this.GetTreeData(ctrl, dataKey);

            //gets the child rows
            // so that we can check count!
            if (String.IsNullOrEmpty(contextKey))
            {
                pagingData = treeData.PagingData;
            }
            else
            {
                MVCViewFlatTreeRowData rowData = treeData.GetRowData(MVCViewFlatTreeRowData.GetRowDataId(treeData.ClientId, contextKey));
                pagingData = rowData.PagingData;

                //let us notify the controller in case it is
                //ready to handle paged updates
                IMVCViewPaginatedFlatTreeController pagedFlatTree = ctrl as IMVCViewPaginatedFlatTreeController;
                if (pagedFlatTree != null)
                {
                    // The controller is told before the paging data is updated and before rows are
                    // fetched.
                    pagedFlatTree.OnPageChanged(rowData, contextKey);
                }
            }

            // The cast throws when the element data stored under dataKey does not implement
            // IPaginatedElementData.
            IPaginatedElementData targetData = (IPaginatedElementData)ctrl.GetElementData(dataKey);

            //let's update HOW many items we skip and
            //the range of records to fetch
            //now we must be sure to _update_ the info on the paging control data
            pagingData.UpdateInfo(ctrl, EVENT_NAME);

            //get the rows from data source now
            ActionResult res = targetData.PageChanged(ctrl, EVENT_NAME, contextKey, pagingData);

            //inform controller the event was raised
            ctrl.OnMVCViewFlatTreeInfiniteScrollEventRaised(eventKey, dataKey, contextKey);

            // The controller callback runs after PageChanged, so it sees the updated paging state.
            return res;
        }

        /// <summary>
        /// Gets the tree data identified by the given key
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="dataKey"></param>
        /// <returns></returns>
        private MVCViewFlatTreeData GetTreeData(MVCControllerBase ctrl, string dataKey)
        {
            // A missing key and a key of the wrong type fail with different exceptions, so the
            // caller can tell the two cases apart.
            MVCViewElementData dataObj = ctrl.GetElementData(dataKey);
            if (dataObj == null)
                throw new ObjectNotFoundException(typeof(MVCViewFlatTreeData), "dataKey", dataKey);
            MVCViewFlatTreeData treeData = dataObj as MVCViewFlatTreeData;
            if (treeData == null)
                throw new TypeNotExpectedException("treeData", typeof(MVCViewFlatTreeData), dataObj.GetType());
            return treeData;
        }

        /// <summary>
        /// Returns the scroll mode in current request context
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        private MVCViewScrollMode GetScrollMode(MVCControllerBase ctrl)
        {
            string str = ctrl.Request[ScrollModeEventArgumentName];
            if (String.IsNullOrEmpty(str))
                throw new ArgumentNullException(ScrollModeEventArgumentName);
            MVCViewScrollMode scrollMode;
            // Enum.TryParse also accepts numeric strings, including ones outside the defined
            // members.
            if (!Enum.TryParse<MVCViewScrollMode>(str, out scrollMode))
                throw new InvalidCastException("scrollMode must be of type MVCViewScrollMode.");
            return scrollMode;
        }
    }
}
