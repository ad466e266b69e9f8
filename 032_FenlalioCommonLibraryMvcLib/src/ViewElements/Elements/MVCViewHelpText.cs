/*
 * Span for help text: it takes the HelpText CSS class, writes its text HTML-decoded, and when
 * given a sentence code marks itself with a data-sentencetype attribute of helptext.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Messages;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewHelpText : MVCViewSpan
    {
        private string _associatedElementId;
        private string SentenceCode;

        public MVCViewHelpText(string sentencecode = null)
            : base(sentencecode)
        {
            SentenceCode = sentencecode;
            // Replaces the FenlalioSpan class that the span constructor has just set with the
            // HelpText class.
            CssClass = DefaultCssClass;
            TextMode = RenderValueMode.HtmlDecode;
            // A null or empty sentence code adds no data-sentencetype attribute.
            if (!string.IsNullOrEmpty(sentencecode))
            {
                // добавя атрибут за objects handling
                Attributes["data-sentencetype"] = "helptext";
            }
        }

        public string AssociatedElementId { get { return _associatedElementId; } set { _associatedElementId = value; } }

        protected override string DefaultCssClass { get { return "HelpText"; } }
    }
}
