/*
 * Runs a callback when a dynamic-view element raises its change event.
 * MVCViewDynamicViewElementData stores where the callback lives: assembly, class, method and a
 * target string. A single handler instance dispatches the "DynamicViewOnChange" event. Its static
 * constructor registers it with MVCControllerBase. When the event arrives, RaiseInternal finds the
 * element's data by data key and calls OnChange, which hands the four stored strings to
 * AssemblyHelper.ExecuteMethod.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView {
    [Serializable]
    public class MVCViewDynamicViewElementData : MVCViewElementData {
        public string AssemblyLocation { get; set; }
        public string AssemblyClass { get; set; }
        public string AssemblyMethod { get; set; }
        public string EventTarget { get; set; }

        /// <summary>
        /// Any effect reaches the client only through what the callback does to ctrl.
        /// </summary>
        public void OnChange(MVCControllerBase ctrl) {
            AssemblyHelper.ExecuteMethod(ctrl, AssemblyLocation, AssemblyClass, AssemblyMethod, EventTarget);
        }
    }

    public class MVCViewDynamicViewOnChangeEventHandler : MVCViewElementEventHandler {

        public const string EVENT_NAME = "DynamicViewOnChange";
        public static readonly MVCViewArgument EVENT_NAME_ARGUMENT = new MVCViewArgument {
            Name = "EventName",
            Value = new Expressions.StringValueWrapper(EVENT_NAME)
        };

        public static MVCViewDynamicViewOnChangeEventHandler INSTANCE = new MVCViewDynamicViewOnChangeEventHandler();

        /// <summary>
        /// Runs once, before the first instance is built or any static field such as INSTANCE or
        /// EVENT_NAME_ARGUMENT is read. Reading the const EVENT_NAME alone does not trigger it,
        /// since consts are compiled into the caller.
        /// </summary>
        static MVCViewDynamicViewOnChangeEventHandler() {
            //Add element event.
            MVCControllerBase.AddElementEvent(INSTANCE);
        }

        /// <summary>
        /// Protected, so only subclasses can build more instances; outside code uses INSTANCE.
        /// </summary>
        protected MVCViewDynamicViewOnChangeEventHandler() {

        }


        public override string GetEventName() {
            return EVENT_NAME;
        }

        protected override System.Web.Mvc.ActionResult RaiseInternal(MVCControllerBase ctrl, string eventKey, string dataKey, string contextKey) {
            ctrl.RenderCommonAjaxElements = false;

            // The direct cast throws InvalidCastException if the data stored under dataKey is
            // another MVCViewElementData type.
            MVCViewDynamicViewElementData elementData = (MVCViewDynamicViewElementData)ctrl.GetElementData(dataKey);

            elementData.OnChange(ctrl);

            // An empty result, because the response content comes from whatever the callback
            // changed on ctrl.
            return new System.Web.Mvc.EmptyResult();
        }
    }
}
