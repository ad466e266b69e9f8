/*
 * Five positions ordered left to right, LeftEdge 0 through RightEdge 4.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets
{
    public enum MenuItemPosition
    {
        LeftEdge,
        Left,
        Center,
        Right,
        RightEdge
    }
}
