/*
 * A div element that always writes an align attribute: the wrapped value when one is present,
 * otherwise "left". MVCViewDiv is the concrete form, with MVCViewElement as the type argument.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements {
    /// <summary>
    /// Represents a div element of markup code.
    /// </summary>
    public abstract class MVCViewDivBase<T> : MVCViewCompositeElement {
        private IValueWrapper<string> _align;
        /// <summary>
        /// Gets and sets the align attribute.
        /// </summary>
        public IValueWrapper<string> Align {
            get { return _align; }
            set { _align = value; }
        }

        protected override string TagName {
            get {
                return "div";
            }
        }

        protected override void WriteAttributes(HtmlTextWriter writer) {
            base.WriteAttributes(writer);
            // Align must be non-null and HasValue. A wrapper with no value gets the same "left" as
            // no wrapper.
            if (Align != null && Align.HasValue) {
                WriteAttribute(HtmlTextWriterAttribute.Align, Align.Value, writer);
            }
            else {
                // The fallback means the rendered div never lacks an align attribute.
                WriteAttribute(HtmlTextWriterAttribute.Align, "left", writer);
            }
        }

        protected override void WriteChildren(HtmlTextWriter writer) {
            base.WriteChildren(writer);
        }

        public MVCViewDivBase(string sentenceCode = null) : base(sentenceCode) { }
    }

    /// <summary>
    /// Child rendering comes from the non-generic composite base, so children are MVCViewElement.
    /// </summary>
    public class MVCViewDiv : MVCViewDivBase<MVCViewElement>
    {
            public MVCViewDiv(string sentenceCode = null) : base(sentenceCode) { }
    }
}
