/*
 * Renders the element's literal text inside a script element, and writes nothing at all when no
 * text is set.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web;
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// This is the equivalent of &lt;script&gt; tag in html
    /// </summary>
    public class MVCViewScript : MVCViewLiteral
    {
        public MVCViewScript(string sentenceCode = null) : base(sentenceCode) { }

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            if (Text != null)
            {
                writer.Write("<script language=\"javascript\">");
                // The text goes between the tags as is, with no HTML encoding.
                writer.Write(Text.Value);
                writer.Write("</script>");
            }
        }
    }
}
