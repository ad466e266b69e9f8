using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// Text box whose value attribute can ask the browser not to offer earlier entries.
    /// </summary>
    public class MVCViewTextBoxAutocomplete<T> : MVCViewTextBoxBase<T>
        where T : IValueWrapper
    {
        private BooleanValueWrapper _autocomplete = BooleanValueWrapper.TRUE;

        public MVCViewTextBoxAutocomplete(string sentenceCode = null)
            : base(sentenceCode)
        {
        }

        /// <summary>
        /// Whether the browser may offer earlier entries; null falls back to TRUE.
        /// </summary>
        public BooleanValueWrapper Autocomplete
        {
            get { return _autocomplete; }
            set { _autocomplete = value ?? BooleanValueWrapper.TRUE; }
        }

        /// <summary>
        /// Writes autocomplete="off" when Autocomplete is false.
        /// </summary>
        public void WriteAutocompleteAttribute(HtmlTextWriter writer)
        {
            if (Autocomplete.Value == false)
            {
                WriteAttribute(HtmlTextWriterAttribute.AutoComplete, "off", writer);
            }
        }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);

            if (TagName != SPAN_TAG)
            {
                WriteAutocompleteAttribute(writer);
            }
        }
    }

    /// <summary>
    /// Single-line text input; when disabled it is written as a span holding the text.
    /// </summary>
    public class MVCViewTextBox : MVCViewTextBoxAutocomplete<IValueWrapper<string>>
    {
        public MVCViewTextBox(string sentenceCode = null)
            : base(sentenceCode)
        {
        }

        /// <summary>
        /// Format the typed text must follow; null for free text.
        /// </summary>
        public MVCViewDataFormatEnum? DataFormat { get; set; }

        protected override string DefaultCssClass
        {
            get { return "FenlalioTextBox"; }
        }

        public override string PlaceHolderCssClass
        {
            get { return base.PlaceHolderCssClass ?? "FenlalioTextBoxPlaceHolder"; }
            set { base.PlaceHolderCssClass = value; }
        }

        protected override string TagName
        {
            get { return IsEnabled ? "input" : SPAN_TAG; }
        }

        protected override bool HasChildren
        {
            get { return !IsEnabled; }
        }

        /// <summary>
        /// An enabled box writes its value and maximum length; a password box writes no value
        /// here, it writes its own.
        /// </summary>
        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);

            if (IsEnabled)
            {
                if (InputType != PasswordInputType && Value != null && Value.HasValue)
                {
                    WriteAttribute(HtmlTextWriterAttribute.Value, MvcHtmlHelper.NormalizeValue(Value.Value, ValueMode), writer);
                }
                if (MaxLength.HasValue)
                {
                    WriteAttribute(HtmlTextWriterAttribute.Maxlength, MaxLength.Value.ToString(), writer);
                }
            }

            WriteAllowHtmlContentAttribute(writer);
        }

        /// <summary>
        /// A disabled box shows its value as text.
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            if (!IsEnabled && Value != null && Value.HasValue)
            {
                writer.Write(MvcHtmlHelper.NormalizeValue(Value.Value, ValueMode));
            }
        }
    }
}
