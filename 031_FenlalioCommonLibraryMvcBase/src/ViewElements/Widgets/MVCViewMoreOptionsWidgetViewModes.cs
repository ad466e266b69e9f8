/*
 * Three display layouts: LIST is 0, TABLE 1 and GROUP_LIST 2.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets
{
    public enum MVCViewMoreOptionsWidgetViewModes
    {
        LIST,
        TABLE,
        GROUP_LIST
    }
}
