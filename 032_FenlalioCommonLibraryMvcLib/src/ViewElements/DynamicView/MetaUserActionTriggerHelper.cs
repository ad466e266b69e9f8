using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView {
    /// <summary>
    /// Helper class to create meta action triggers
    /// </summary>
    public static class MetaUserActionTriggerHelper {
        /// <summary>
        /// Creates a trigger given a set of parameters
        /// </summary>
        /// <param name="controller">Controller that will be executing the action</param>
        /// <param name="contextKey">Context key added to the trigger arguments when not empty</param>
        /// <param name="evtAction">The action type of event that will be use for the trigger</param>
        /// <param name="ClientId">clientId of the element holding the trigger(will be used in the EventKey argument of the trigger)</param>
        /// <param name="metActionName">The name of the MetaModelMetaAction that will be executed on the trigger</param>
        /// <param name="eventLevel">The event level(strings) of the element in the meta action</param>
        /// <param name="eventTargets">The events target(string) of the element in the meta action</param>
        /// <param name="assemblyLocation">Assebmly where the callback is located</param>
        /// <param name="assemblyClass">Callback class</param>
        /// <param name="assemblyMethod">Callback method</param>
        /// <returns>Trigger</returns>
        public static MVCViewElementTrigger CreateTrigger(MVCControllerBase controller, string contextKey, EventActionEnum evtAction, string ClientId, string metActionName, string eventLevel, string eventTargets,
            string assemblyLocation, string assemblyClass, string assemblyMethod) {
            switch (evtAction) {
                case EventActionEnum.changed:
                case EventActionEnum.DateSelected:
                    MVCViewArgumentCollection clientArgs = new MVCViewArgumentCollection();

                    // The element data is fetched, filled with the callback location and stored
                    // back under the client id, so the change handler can later find it by the
                    // DataKey argument and run that callback.
                    MVCViewDynamicViewElementData eventData = ViewElementBase.GetElementData(controller, ClientId);

                    eventData.AssemblyClass = assemblyClass;
                    eventData.AssemblyLocation = assemblyLocation;
                    eventData.AssemblyMethod = assemblyMethod;
                    eventData.EventTarget = eventTargets;

                    controller.AddElementData(ClientId, eventData);

                    MVCViewElementPostBackTrigger trigger = new MVCViewElementPostBackTrigger {
                        AreaName = controller.AreaName,
                        ControllerName = controller.ControllerName,
                        ActionName = metActionName,
                        UseAjax = true,
                        QueryStringArguments = clientArgs
                    };

                    // EventName selects the dynamic-view change handler on postback; EventKey
                    // carries the id of the element that raised the event.
                    clientArgs.Add(MVCViewDynamicViewOnChangeEventHandler.EVENT_NAME_ARGUMENT);
                   
                    clientArgs.Add(new MVCViewArgument {
                        Name = "EventKey",
                        Value = new StringValueWrapper(ClientId)
                    });

                    // DataKey is only sent when the element data has a key; without it the handler
                    // has no way to look up the stored callback data.
                    if (!string.IsNullOrEmpty(eventData.Key)) {
                        clientArgs.Add(new MVCViewArgument {
                            Name = "DataKey",
                            Value = new StringValueWrapper(eventData.Key)
                        });
                    }

                    // ContextKey is optional and is left out entirely when null or empty.
                    if (!string.IsNullOrEmpty(contextKey)) {
                        clientArgs.Add(new MVCViewArgument {
                            Name = "ContextKey",
                            Value = new StringValueWrapper(contextKey)
                        });

                    }            
                    return trigger;
                // Event actions other than changed and DateSelected get no trigger, so callers
                // must handle a null result.
                default:
                    break;
            }

            return null;
        }
    }
}
