/*
 * Enums for an explorer's state and a context menu's position, plus a renderer contract that
 * writes a given widget to an HtmlTextWriter.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public enum ExplorerState
    {
        Normal,
        Warning,
        Error
    }

    public enum ContextMenuPosition
    {
        Bottom,
        Top,
        Right
    }

    public interface IMVCViewWidgetRenderer
    {
        void RenderWidget(MVCViewWidget widget, HtmlTextWriter writer);
    }
}
