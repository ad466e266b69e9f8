/*
 * Enum choosing whether a menu button is a button or a div.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public enum MenuButtonType
    {
        Button,
        Div
    }
}
