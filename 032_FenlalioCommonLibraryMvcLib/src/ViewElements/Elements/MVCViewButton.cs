/*
 * Renders an input of type button, with its caption taken from Text and its tooltip from Alt, and
 * a small secondary button style by default. It is written only in screen view mode, so every
 * other mode emits nothing for it.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.UI;
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements {
    /// <summary>
    /// Represents an Button
    /// </summary>
    public class MVCViewButton : MVCViewInputElement {
        private IValueWrapper<string> _text;

        /// <summary>
        /// Gets or sets the text
        /// </summary>
        public IValueWrapper<string> Text {
            get {
                return _text;
            }
            set {
                _text = value;
            }
        }

        /// <summary>
        /// Element constructor
        /// </summary>
        /// <param name="sentenceCode"></param>
        public MVCViewButton(string sentenceCode = null)
                : base(sentenceCode) {
        }

        /// <summary>
        /// Writes Attributes 
        /// </summary>
        /// <param name="writer"></param>
        protected override void WriteAttributes(HtmlTextWriter writer) {

            // Common input attributes are written first, then type and value are appended.
            base.WriteAttributes(writer);

            //Button
            WriteAttribute(HtmlTextWriterAttribute.Type, "button", writer);

            // Without a Text value, no value attribute is written and the button shows no caption.
            if (Text != null && Text.HasValue) {
                WriteAttribute(HtmlTextWriterAttribute.Value, Text.Value, writer);
            }
        }

        /// <summary>
        /// Writes the AltText Attribute
        /// </summary>
        /// <param name="writer"></param>
        protected override void WriteAltTextAttribute(HtmlTextWriter writer) {
            // The alt text goes into title, since alt applies only to image inputs. Any non-null
            // Alt is written, even when its value is empty.
            if (Alt != null) {
                WriteAttribute(HtmlTextWriterAttribute.Title, Alt.Value, writer);
            }
        }

        /// <summary>
        /// Sets default cssClass for button
        /// </summary>
        protected override string DefaultCssClass {
            get {
                // Used as the button's class when no other CSS class is chosen.
                return "btn btn-secondary btn-sm";
            }
        }

        /// <summary>
        /// Renders the Button
        /// </summary>
        /// <param name="writer"></param>
        protected override void RenderInternal(HtmlTextWriter writer) {
            // Any other view mode renders nothing, not even the tag.
            if (ViewMode == MVCViewElementViewMode.Screen) {
                base.RenderInternal(writer);
            }
        }
    }
}
