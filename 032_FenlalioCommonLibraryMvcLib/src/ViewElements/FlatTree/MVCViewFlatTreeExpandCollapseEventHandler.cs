/*
 * Expands or collapses one flat tree row in response to an Ajax event whose event key identifies
 * the row. The row is found by a GetRowDataId built from the tree's client id and the event key,
 * then toggled with ExpandOrCollapse. A controller that implements IMVCViewFlatTreeController is
 * called before the toggle and may supply the response afterwards.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System.Web.Mvc;
    using System.Web.UI;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    using MVCViewFlatTreeEventArgument = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument;

    public class MVCViewFlatTreeExpandCollapseEventHandler : MVCViewElementEventHandler
    {
        public const string EXPAND_COLLAPSE_VALUE_KEY = "Exp";

        public const string EVENT_NAME = "FlatTreeExpandCollapse";

        public static readonly MVCViewFlatTreeEventArgument EVENT_NAME_ARGUMENT = new MVCViewFlatTreeEventArgument
        {
            Name = "EventName",
            Value = new StringValueWrapper(EVENT_NAME)
        };

        public static MVCViewFlatTreeExpandCollapseEventHandler INSTANCE = new MVCViewFlatTreeExpandCollapseEventHandler();
        
        static MVCViewFlatTreeExpandCollapseEventHandler()
        {
            MVCControllerBase.AddElementEvent(INSTANCE);
        }

        protected MVCViewFlatTreeExpandCollapseEventHandler()
        {
        }

        public override string GetEventName()
        {
            return EVENT_NAME;
        }

        protected override ActionResult RaiseInternal(MVCControllerBase ctrl, string eventKey, string dataKey, string contextKey)
        {
            ctrl.RenderCommonAjaxElements = false;
            MVCViewFlatTreeData treeData = (MVCViewFlatTreeData)ctrl.GetElementData(dataKey);
            // Precondition: eventKey must name a row of this tree, because the result is used
            // without a null check.
            MVCViewFlatTreeRowData rowData = treeData.GetRowData(MVCViewFlatTreeRowData.GetRowDataId(treeData.ClientId, eventKey));
            IMVCViewFlatTreeController flatTreeController = ctrl as IMVCViewFlatTreeController;
            if (flatTreeController != null)
            {
                flatTreeController.OnBeforeExpand(rowData, contextKey);
            }

            using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
            {
                // The writer is disposed before the controller's OnExpandChanged runs.
                rowData.ExpandOrCollapse(ctrl, writer);
            }

            if (flatTreeController != null)
            {
                // The controller's result replaces the default empty result.
                return flatTreeController.OnExpandChanged(rowData, contextKey);
            }

            return new EmptyResult();
        }
    }
}
