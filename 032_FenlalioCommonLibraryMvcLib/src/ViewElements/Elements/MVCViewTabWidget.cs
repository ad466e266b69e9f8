/*
 * Delegates that build a tab widget's menu items and tabs from items of type T, each given the
 * item's index, plus an enum naming the three markup modes for the menu.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public delegate TabWidgetMenuItem TabWidgetMenuItemCreator<T>(int idx, T item);
    public delegate TabWidgetTab TabWidgetTabCreator<T>(int idx, T item);

    public enum TabWidgetMenuMode
    {
        Div,
        Ul,
        Tbl
    }
}
