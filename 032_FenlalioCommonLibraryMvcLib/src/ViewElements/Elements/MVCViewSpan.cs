using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// Представлява елемент span. 
    /// </summary>
    public class MVCViewSpan : MVCViewElement, IParagraphElement, IMVCRenderElement
    {
        /// <summary>
        /// The CSS class set by the constructor. Subclasses replace it.
        /// </summary>
        public const string DEFAULT_CSS = "FenlalioSpan";
        public const string NUMERIC_CONTENT_CSS = "FenlalioNumericSpan";

        private IValueWrapper<string> _text;
        private RenderValueMode _textMode;

		/// <summary>
		/// A span whose text is normalized according to TextMode, and which writes a translate
		/// script after its tag.
		/// </summary>
		public MVCViewSpan(string sentenceCode = null)
			: base(sentenceCode)
        {
            CssClass = DEFAULT_CSS;
        }

        #region Properties


		public IValueWrapper<string> Text
        {
            get { return _text; }
            set { _text = value; }
        }


        #endregion

        /// <summary>
        /// Извежда елемента и скрипта за превод към него
        /// </summary>
        /// <param name="writer"></param>
        protected override void RenderInternal(HtmlTextWriter writer)
        {
            // вика базовия render
            base.RenderInternal(writer);

            // записва скрипта за превод на елемента
            this.RenderTranslateThisElementScript(writer);
        }

        protected override string TagName
        {
            get { return SPAN_TAG; }
        }
        public bool Draggable { get; set; }

        /// <summary>
        /// Text colour, written as an inline color style (a name or #rrggbb).
        /// </summary>
        public string FontColor { get; set; }

        /// <summary>
        /// Left padding, written as an inline padding-left style.
        /// </summary>
        public Unit PaddingLeft { get; set; }

        protected override void AddStyles()
        {
            base.AddStyles();
            if (!string.IsNullOrEmpty(FontColor))
            {
                AddStyle("color:" + FontColor);
            }
            if (!PaddingLeft.IsEmpty)
            {
                AddStyle("padding-left:" + PaddingLeft.ToString());
            }
        }

        public RenderValueMode TextMode { get { return _textMode; } set { _textMode = value; } }

        #region Methods

        /// <summary>
        /// Извежда текста, който ще бъде показан.
        /// </summary>
        /// <param name="writer">Текущия HtmlTextWriter</param>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            // A null Text writes no content; other values go through NormalizeValue with the
            // chosen mode.
            if (Text != null)
                writer.Write(MvcHtmlHelper.NormalizeValue(this.Text.Value, this.TextMode));
        }

        /// <summary>
        /// Записва title и draggable атрибутите
        /// </summary>
        /// <param name="writer"></param>
        protected override void WriteAltTextAttribute(HtmlTextWriter writer)
        {
            // On a span, Alt is written as a title attribute and draggable is added, in place of
            // an alt attribute.
            if (Alt != null)
			{
				WriteAttribute(HtmlTextWriterAttribute.Title, MvcHtmlHelper.NormalizeValue(Alt.Value, AltTextMode), writer);
			}
            if (Draggable)
            {
                // bool.ToString writes "True", with a capital letter.
                WriteAttribute("draggable", Draggable.ToString(), writer);
            }
        }

        /// <summary>
        /// The change handler is written only in Edit mode; in other modes it is left out.
        /// </summary>
        protected override void WriteOnChangeAttribute(HtmlTextWriter writer)
        {
            // span не би трябвало да може да съдържа такова събитие.
            if (this.ViewMode == MVCViewElementViewMode.Screen)
            {
                base.WriteOnChangeAttribute(writer);
            }
        }

        /// <summary>
        /// Focus and blur handlers are never written for a span or its subclasses.
        /// </summary>
        protected override void WriteOnFocusAttribute(HtmlTextWriter writer)
        {
            // do nothing
        }

        protected override void WriteOnBlurAttribute(HtmlTextWriter writer)
        {
            // do nothing
        }

        #endregion
    }
}
