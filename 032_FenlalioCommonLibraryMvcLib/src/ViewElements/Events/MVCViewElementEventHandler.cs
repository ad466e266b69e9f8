/*
 * Base for element event handlers: Raise checks its arguments and then calls the subclass's
 * RaiseInternal, and GetEventName gives each handler's event name. A null controller, or a null or
 * empty eventKey, throws ArgumentNullException; dataKey and contextKey pass through unchecked.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Events
{
    public abstract class MVCViewElementEventHandler
    {
        public ActionResult Raise(MVCControllerBase ctrl, String eventKey, String dataKey, String contextKey)
        {
            if (ctrl == null)
            {
                throw new ArgumentNullException("ctrl");
            }

            if (String.IsNullOrEmpty(eventKey))
            {
                throw new ArgumentNullException("eventKey");
            }

            return this.RaiseInternal(ctrl, eventKey, dataKey, contextKey);
        }

        protected abstract ActionResult RaiseInternal(MVCControllerBase ctrl, String eventKey, String dataKey, String contextKey);

        public abstract String GetEventName();
    }
}
