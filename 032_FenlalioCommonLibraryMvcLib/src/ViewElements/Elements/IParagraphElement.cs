using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// Piece of content a paragraph writes in order: text or an inline element.
    /// </summary>
    public interface IParagraphElement
    {
        void Render(HtmlTextWriter writer);
    }
}
