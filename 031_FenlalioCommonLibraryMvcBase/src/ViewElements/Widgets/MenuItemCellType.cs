/*
 * Five menu cell kinds; Standard is zero and so any default-initialised value.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets
{
    public enum MenuItemCellType
    {
        Standard,
        Notification,
        GlobalSearch,
        ExtraItems,
        Edge,
    }
}
