/*
 * Enum for a session bar cell: left, center or right placement, or a separator.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public enum SessionBarItemCellType
    {
        Left,
        Center,
        Right,
        Separator
    }
}
