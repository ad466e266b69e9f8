/*
 * Interface for an element that renders itself through an MVC HtmlHelper.
 */
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public interface IMVCRenderHtmlElement
    {
        void Render(HtmlHelper helper);
    }
}
