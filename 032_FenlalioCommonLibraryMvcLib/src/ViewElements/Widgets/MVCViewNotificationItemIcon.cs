/*
 * Enums for a notification item: whether it is active or disabled, and whether it shows as a
 * balloon, icon or preview.
 */
using System.Drawing;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public enum NotificationItemState
    {
        Active,
        Disable
    }

    public enum NotificationItemType
    {
        Balloon,
        Icon,
        Preview
    }
}
