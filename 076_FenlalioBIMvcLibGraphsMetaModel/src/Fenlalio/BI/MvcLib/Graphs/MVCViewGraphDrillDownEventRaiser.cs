/*
 * Handles the graph drill-down event. The static constructor registers the single shared instance
 * with the controller base. When the event is raised, the handler looks up graph element data by
 * key and passes it the three query-string coordinates together with the controller.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.BI.MvcLib.Graphs
{
    [Serializable]
    public class MVCViewGraphDrillDownEventRaiser : MVCViewElementEventHandler
    {
        public const string EVENT_NAME = "GraphDrillDown";
        public static readonly MVCViewArgument EVENT_NAME_ARGUMENT = new MVCViewArgument()
        {
            Name = "EventName",
            Value = new StringValueWrapper(EVENT_NAME)
        };

        public const string X_INDEX_ARGUMENT_NAME = "xidx";
        public const string X_VALUE_ARGUMENT_NAME = "xval";
        public const string Y_ARGUMENT_NAME = "y";

        /// <summary>
        /// This field is set before the static constructor body runs, so the instance it registers
        /// is never null.
        /// </summary>
        public static MVCViewGraphDrillDownEventRaiser INSTANCE = new MVCViewGraphDrillDownEventRaiser();

        static MVCViewGraphDrillDownEventRaiser()
        {
            MVCControllerBase.AddElementEvent(INSTANCE);
        }

        protected MVCViewGraphDrillDownEventRaiser()
            : base()
        {

        }

        public override string GetEventName()
        {
            return EVENT_NAME;
        }

        protected override ActionResult RaiseInternal(MVCControllerBase ctrl, string eventKey, string dataKey, string contextKey)
        {
            ctrl.RenderCommonAjaxElements = false;

            // The cast throws if the data stored under dataKey is not graph element data.
            MVCViewGraphElementData data = (MVCViewGraphElementData)ctrl.GetElementData(dataKey);
            // Query-string keys that are absent arrive as null, and the values are passed on
            // unparsed.
            data.DrillDown(ctrl.Request.QueryString[X_INDEX_ARGUMENT_NAME], ctrl.Request.QueryString[X_VALUE_ARGUMENT_NAME], ctrl.Request.QueryString[Y_ARGUMENT_NAME], ctrl);

            return new EmptyResult();
        }
    }
}
