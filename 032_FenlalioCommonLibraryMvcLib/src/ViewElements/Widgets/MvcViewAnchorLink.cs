/*
 * A link that can number its text and falls back to a do-nothing script href. The real href is
 * written only when Href has a value and the link is enabled, with a _blank target added when
 * OpenInNewWindow is true. The content is the text, optionally prefixed by CounterIndex.
 */
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public class MVCViewAnchorLink : MVCViewLink
    {
        private IValueWrapper<String> _referedId;
        private String _counterIndex;

        public IValueWrapper<String> ReferedId
        {
            get => _referedId; set => _referedId = value;
        }

        public String CounterIndex { get => _counterIndex; set => _counterIndex = value; }

        public MVCViewAnchorLink(String sentenceCode = null) : base(sentenceCode) { }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);

            if (((Href != null) && (Href.HasValue)) && IsEnabled)
            {
                WriteAttribute(HtmlTextWriterAttribute.Href, this.Href.Value, writer);
                if (this.OpenInNewWindow != null && OpenInNewWindow.HasValue && OpenInNewWindow.Value)
                {
                    WriteAttribute(HtmlTextWriterAttribute.Target, "_blank", writer);
                }
            }
            else
            {
                // Disabled links and links with no Href still get an href, which does nothing when
                // clicked.
                WriteAttribute(HtmlTextWriterAttribute.Href, "javascript:void(0);", writer);
            }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // Nothing is written when Text is null or has no value.
            if (this.Text != null && Text.HasValue)
            {
                if (CounterIndex != null && !String.IsNullOrEmpty(CounterIndex))
                {
                    // The counter and text are joined first and then encoded together:
                    // CounterIndex "3" and text "Intro" give "3. Intro".
                    writer.Write(HttpUtility.HtmlEncode(String.Format("{0}. {1}", CounterIndex, Text.Value)));
                }
                else
                {
                    writer.Write(HttpUtility.HtmlEncode(Text.Value));
                }
            }
        }
    }
}
