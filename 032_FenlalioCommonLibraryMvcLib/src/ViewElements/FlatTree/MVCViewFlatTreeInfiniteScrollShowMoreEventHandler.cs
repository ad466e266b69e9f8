using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    /// <summary>
    /// Handles the "More items" click. It raises the top-block threshold and then loads the next
    /// page just as the scroll handler does.
    /// </summary>
    public class MVCViewFlatTreeInfiniteScrollShowMoreEventHandler : MVCViewElementEventHandler
    {
        /// <summary>
        /// The event name
        /// </summary>
        public static readonly string EVENT_NAME = "FlatTreeInfiniteScrollShowMore";

        public static readonly MVCViewFlatTreeInfiniteScrollShowMoreEventHandler Instance;

        static MVCViewFlatTreeInfiniteScrollShowMoreEventHandler()
        {
            Instance = new MVCViewFlatTreeInfiniteScrollShowMoreEventHandler();
            MVCControllerBase.AddElementEvent(Instance);
        }

        /// <summary>
        /// Initializes the handler
        /// </summary>
        private MVCViewFlatTreeInfiniteScrollShowMoreEventHandler() { }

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
            //pagingRow row context
            MVCViewFlatTreeInfiniteScrollData pagingData;
            MVCViewFlatTreeData treeData = GetTreeData(ctrl, dataKey);

            //gets the child rows
            // so that we can check count!
            if (String.IsNullOrEmpty(contextKey))
            {
                // Non-infinite-scroll paging data yields null here and ends in an EmptyResult
                // instead of an exception.
                pagingData = treeData.PagingData as MVCViewFlatTreeInfiniteScrollData;
            }
            else
            {
                MVCViewFlatTreeRowData rowData = treeData.GetRowData(MVCViewFlatTreeRowData.GetRowDataId(treeData.ClientId, contextKey));
                
                //let us notify the controller in case it is
                //ready to handle paged updates
                IMVCViewPaginatedFlatTreeController pagedFlatTree = ctrl as IMVCViewPaginatedFlatTreeController;
                if (pagedFlatTree != null)
                {
                    // For a context row the controller is notified before the paging type is
                    // checked, so it is called even when the result turns out empty.
                    pagedFlatTree.OnPageChanged(rowData, contextKey);
                }

                pagingData = rowData.PagingData as MVCViewFlatTreeInfiniteScrollData;
            }


            ActionResult res;

            if (pagingData != null)
            {
                //let's update HOW many items we skip and
                //the range of records to fetch
                pagingData.CurrentTopBlockNumber += pagingData.MaxTopBlock;

                // This cast throws when the data under dataKey does not implement
                // IPaginatedElementData.
                IPaginatedElementData targetData = (IPaginatedElementData)ctrl.GetElementData(dataKey);

                //now we must be sure to _update_ the info on the paging control data
                pagingData.UpdateInfo(ctrl, EVENT_NAME);

                //get the rows from data source now
                res = targetData.PageChanged(ctrl, EVENT_NAME, contextKey, pagingData);
            }
            else
            {
                //since we haven't found the paging data
                // we will just render an empty result
                res = new EmptyResult();
            }

            

            //inform controller the event was raised
            ctrl.OnMVCViewFlatTreeInfiniteScrollShowMoreRaised(eventKey, dataKey, contextKey);

            // The show-more callback runs whether or not paging data was found.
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
            MVCViewElementData dataObj = ctrl.GetElementData(dataKey);
            if (dataObj == null)
                throw new ObjectNotFoundException(typeof(MVCViewFlatTreeData), "dataKey", dataKey);
            MVCViewFlatTreeData treeData = dataObj as MVCViewFlatTreeData;
            if (treeData == null)
                throw new TypeNotExpectedException("treeData", typeof(MVCViewFlatTreeData), dataObj.GetType());
            return treeData;
        }
    }
}
