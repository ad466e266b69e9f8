/*
 * A renderable view element with an id and a view mode (screen, print, public-area print or
 * email), plus a separate element-marker render.
 */
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public enum MVCViewElementViewMode
    {
        Screen,
        Print,
        PrintPublicArea,
        Email
    }

    public interface IMVCViewElement : IMVCRenderElement
    {
        MVCViewElementViewMode ViewMode { get; set; }
        string Id { get; }
        void RenderElementMarker(HtmlTextWriter writer);
    }
}
