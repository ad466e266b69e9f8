/*
 * Chooses whether a rendered value is left unchanged, HTML-encoded or HTML-decoded.
 */
using System.Web;

namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public enum RenderValueMode
    {
        None,
        HtmlEncode,
        HtmlDecode
    }
}
