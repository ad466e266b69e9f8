/*
 * Enum giving the side, left or right, on which a summary widget opens its content.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public enum SummaryWidgetOpenContentPosition
    {
        Left,
        Right
    }
}
