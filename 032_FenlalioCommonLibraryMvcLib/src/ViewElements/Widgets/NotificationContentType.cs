/*
 * Enum naming the three kinds of notification content: credits, messages and tasks.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public enum NotificationContentType
    {
        Credits,
        Messages,
        Tasks
    }
}
