using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.ResourceConfiguration;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    /// <summary>
    /// Reads the company resource configuration for screen elements named "Screen.elementId".
    /// </summary>
    public static class ScreenElementHelper
    {
        /// <summary>
        /// True when the resource configuration removes the element: its id is listed, and not
        /// merely disabled, under the controller's full name or else under "All.{Screen}".
        /// </summary>
        public static bool ElementIsRemovable(MVCControllerBase controller, string elementKey)
        {
            int dot = elementKey.IndexOf('.');
            string screen = elementKey.Substring(0, dot);
            string elementId = elementKey.Substring(dot + 1);

            Dictionary<string, List<ElementsElement>> visibility = controller.CurrentUserContext.SessionResourceProvider.ElementsVisibility;
            List<ElementsElement> elements;
            if (!visibility.TryGetValue(controller.ControllerFullName, out elements) && !visibility.TryGetValue("All." + screen, out elements))
            {
                return false;
            }
            return elements.Any(e => !e.Disabled && e.Name == elementId);
        }
    }
}
