/*
 * Interface for an element that renders itself to an HtmlTextWriter.
 */
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public interface IMVCRenderElement
    {
        void Render(HtmlTextWriter writer);
    }
}
