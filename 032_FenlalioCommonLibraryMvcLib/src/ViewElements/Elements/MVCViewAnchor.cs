/*
 * Renders an anchor tag whose href, name and visible text come from value wrappers. Each wrapper
 * is used only when it is non-null and holds a value.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewAnchor : MVCViewElement
    {
        IValueWrapper<string> _name;

        IValueWrapper<string> _text; // link name
        IValueWrapper<string> _href;

        public IValueWrapper<string> Text
        {
            get { return _text; }
            set { _text = value; }
        }

        public IValueWrapper<string> Href
        {
            get { return _href; }
            set { _href = value; }
        }

        public IValueWrapper<string> Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public MVCViewAnchor(string sentenceCode = null) : base(sentenceCode) { }

        /// <summary>
        /// Any child elements are written first, and the encoded Text follows them, so the link
        /// text appears last inside the tag.
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);

            // If there isn't any text defined don't render.
            if (Text != null && Text.HasValue)
            {
                // Text is written HTML encoded, after any child elements.
                writer.WriteEncodedText(Text.Value);
            }
        }

        /// <summary>
        /// Href is left out entirely when it has no value. Name is always written, and becomes an
        /// empty name attribute when the wrapper is null or empty.
        /// </summary>
        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);

            if (Href != null && Href.HasValue)
            {
                WriteAttribute(HtmlTextWriterAttribute.Href, Href.Value, writer);
            }
            if (Name != null && Name.HasValue)
            {
                WriteAttribute(HtmlTextWriterAttribute.Name, Name.Value, writer);
            }
            else
            {
                WriteAttribute(HtmlTextWriterAttribute.Name, "", writer);
            }
        }

        protected override string TagName
        {
            get
            {
                return "a";
            }
        }
    }
}
