/*
 * Three menu bar areas, with Center first and therefore zero.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets
{
    public enum MenuBarAreaType
    {
        Center,
        Left,
        Right
    }
}
