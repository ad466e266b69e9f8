/*
 * Toggles a flat tree's sorting mode on an Ajax event by flipping IsSorting in the stored tree
 * data, and returns an empty result. While sorting, the header spacer and drop row cells each span
 * one extra column. The static constructor also registers the drop handler with MVCControllerBase.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using MVCViewFlatTreeEventArgument = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument;
    public class MVCViewFlatTreeEnableSortingEventHandler : MVCViewElementEventHandler
    {
        public const string EVENT_NAME = "FlatTreeSorting";

        public static readonly MVCViewFlatTreeEventArgument EVENT_NAME_ARGUMENT = new MVCViewFlatTreeEventArgument
        {
            Name = "EventName",
            Value = new StringValueWrapper(EVENT_NAME)
        };

        public static MVCViewFlatTreeEnableSortingEventHandler INSTANCE = new MVCViewFlatTreeEnableSortingEventHandler();
        
        /// <summary>
        /// Runs once, before this type is first used. It registers this handler and also the drop
        /// handler, which has no static constructor of its own.
        /// </summary>
        static MVCViewFlatTreeEnableSortingEventHandler()
        {
            MVCControllerBase.AddElementEvent(INSTANCE);
            MVCControllerBase.AddElementEvent(MVCViewFlatTreeDropEventHandler.INSTANCE);
        }
        
        protected MVCViewFlatTreeEnableSortingEventHandler()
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
            // IsSorting is read as a non-null bool; true becomes false and false becomes true.
            if (treeData.IsSorting.Value.Value)
            {
                treeData.IsSorting = BooleanValueWrapper.FALSE;
            }
            else
            {
                treeData.IsSorting = BooleanValueWrapper.TRUE;
            }
            
            return new EmptyResult();
        }
    }
}
