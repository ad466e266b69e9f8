/*
 * Base for text inputs. It writes the input type, a placeholder, a title taken from the alt text,
 * and a disabled attribute, and it registers placeholder instructions when a placeholder is set.
 * Most attributes are skipped in print view mode, and type and disabled are skipped when the
 * element renders as a span. Subclasses change the type through InputType, using PasswordInputType
 * for example. The generic subclass adds a typed Value with its own render mode.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// MVCViewTextBoxBase class
    /// </summary>
    public class MVCViewTextBoxBase : MVCViewInputElement {
        /// <summary>
        /// Textbox input type
        /// </summary>
        public const string TextInputType = "text";

        /// <summary>
        /// Password input type
        /// </summary>
        public const string PasswordInputType = "password";

        /// <summary>
        /// Placeholder text. UsePlaceHolder is true only when this wrapper exists and holds a
        /// value.
        /// </summary>
        private IValueWrapper<string> _placeHolder;

        /// <summary>
        /// Passed to MvcHtmlHelper.NormalizeValue together with the placeholder text when the
        /// attribute is written.
        /// </summary>
        private RenderValueMode _placeHolderMode;

        /// <summary>
        /// Gets or sets the placeholder
        /// </summary>
        public IValueWrapper<string> PlaceHolder {
            get
            {
                return _placeHolder;
            }
            set
            {
                _placeHolder = value;
            }
        }

        /// <summary>
        /// Gets or sets the placeholder mode
        /// </summary>
        public RenderValueMode PlaceHolderMode {
            get {
                return _placeHolderMode;
            }
            set {
                _placeHolderMode = value;
            }
        }

        /// <summary>
        /// Starts as BooleanValueWrapper.TRUE and never becomes null, since the setter replaces
        /// null with TRUE.
        /// </summary>
        private BooleanValueWrapper _useNativePlaceholder = BooleanValueWrapper.TRUE;

        /// <summary>
        /// Indicates whether to use the NativeHtml5 placeholder attribute
        /// </summary>
        public BooleanValueWrapper UseNativePlaceholder {
            get {
                return _useNativePlaceholder;
            }
            set {
                // Assigning null restores the default instead of clearing the setting.
                if (value == null) {
                    _useNativePlaceholder = BooleanValueWrapper.TRUE; //Default to TRUE
                }
                else {
                    _useNativePlaceholder = value;
                }
            }
        }

        /// <summary>
        /// Defines the placeholder html element css class
        /// </summary>
        public virtual string PlaceHolderCssClass {
            get;
            set;
        }

        /// <summary>
        /// Indicates whether is possible to use the placeholder or not
        /// </summary>
        public virtual bool UsePlaceHolder {
            get {
                // Needs both a wrapper and a value, so an empty wrapper suppresses both the
                // attribute and the instructions.
                return this.PlaceHolder != null && PlaceHolder.HasValue;
            }
        }

        /// <summary>
        /// Gets the inputType
        /// </summary>
        protected virtual string InputType {
            get {
                // Subclasses override this to change the type attribute written in
                // WriteAttributes.
                return TextInputType;
            }
        }

        /// <summary>
        /// Gets or sets the MaxLength
        /// </summary>
        public virtual int? MaxLength
        {
            get;
            set;
        }

        private bool _allowHtmlContent = false;

        /// <summary>
        /// Gets or sets a value indicating whether html content is allowed
        /// </summary>
        public bool AllowHtmlContent {
            get { 
                return _allowHtmlContent;
            }
            set {
                _allowHtmlContent = value;
            }
        }

        /// <summary>
        /// SentenceCode for the textBox
        /// </summary>
        /// <param name="sentenceCode"></param>
        public MVCViewTextBoxBase(string sentenceCode = null)
                : base(sentenceCode)
        {
        }

        /// <summary>
        /// Write Attributes
        /// </summary>
        /// <param name="writer"></param>
        protected override void WriteAttributes(HtmlTextWriter writer) {

            base.WriteAttributes(writer);

            // Print mode and span rendering get no type or placeholder attribute, since a span is
            // not an input.
            if (ViewMode != MVCViewElementViewMode.Print && TagName != SPAN_TAG) {

                //InputType
                WriteAttribute(HtmlTextWriterAttribute.Type, this.InputType, writer);

                WritePlaceHolderAttributes(writer);
            }
        }

        /// <summary>
        /// Writes the altText as title for the element
        /// </summary>
        /// <param name="writer"></param>
        protected override void WriteAltTextAttribute(HtmlTextWriter writer) {
            // Alt text becomes title, normalized by AltTextMode, and is left out in print mode.
            if (Alt != null && ViewMode != MVCViewElementViewMode.Print) {
                WriteAttribute(HtmlTextWriterAttribute.Title,
                    MvcHtmlHelper.NormalizeValue(Alt.Value, this.AltTextMode) , writer);
            }
        }

        /// <summary>
        /// Renders IsEnabled attribute
        /// </summary>
        /// <param name="writer"></param>
        protected override void RenderIsEnabled(HtmlTextWriter writer) {

            // A true DisableByResource sets IsEnabled to false on the element itself, so the
            // change lasts beyond this call. False or no value leaves IsEnabled alone.
            if (DisableByResource.HasValue) {
                if (DisableByResource.Value) {
                    this.IsEnabled = false;
                }
            }

            bool isEnabled = this.IsEnabled;

            //Disabled partial code
            if (IsReadOnly || !isEnabled) {
                // Read-only and disabled both yield the disabled attribute, except on a span.
                if (TagName != SPAN_TAG) {
                    WriteDisabledAttribute(writer);
                }
            }
        }

        /// <summary>
        /// Write Disabled Attribute
        /// </summary>
        /// <param name="writer"></param>
        protected virtual void WriteDisabledAttribute(HtmlTextWriter writer) {
            // Writes disabled="disabled"; subclasses override it to change what a disabled or
            // read-only box writes.
            WriteAttribute(HtmlTextWriterAttribute.Disabled, "disabled", writer);
        }

        /// <summary>
        /// Adds ElementInstructions
        /// </summary>
        protected override void AddElementInstructions() {
            // Base instructions are added first, so the placeholder instruction comes last in
            // Instructions.
            base.AddElementInstructions();

            //Add placeholder instructions
            this.AddPlaceHolderInstructions();
        }

        /// <summary>
        /// Rendering placeHolder attribute
        /// </summary>
        public void WritePlaceHolderAttributes(HtmlTextWriter writer) {
            // The placeholder is written only when one is set, the element is enabled, and the
            // view is not printing. Its text is normalized by PlaceHolderMode.
            if (this.UsePlaceHolder
                    && this.IsEnabled && ViewMode != MVCViewElementViewMode.Print) {
                WriteAttribute("placeholder", MvcHtmlHelper.NormalizeValue(this.PlaceHolder.Value,
                    this.PlaceHolderMode), writer);
            }
        }

        /// <summary>
        /// Adding place holder instructions
        /// </summary>
        public void AddPlaceHolderInstructions() {
            // Adds one instruction object that points back at this text box. Nothing is added
            // without a placeholder, and each call adds another instruction.
            if (UsePlaceHolder) {
                MVCViewElementTextBoxPlaceHolderInstructions instructions =
                       new MVCViewElementTextBoxPlaceHolderInstructions() {
                           TextBoxBaseElement = this
                       };
                this.Instructions.Add(instructions);
            }
        }

        /// <summary>
        /// Write AllowHtmlAttribute
        /// </summary>
        /// <param name="writer"></param>
        protected virtual void WriteAllowHtmlContentAttribute(HtmlTextWriter writer) {
            // Marks the input with htmlCtnt="1" only when HTML content is allowed, the element is
            // enabled, and the view is not printing.
            if (AllowHtmlContent && this.IsEnabled && ViewMode != MVCViewElementViewMode.Print) {
                WriteAttribute("htmlCtnt", "1", writer);
            }
        }
    }

    /// <summary>
    /// Represents a textbox element
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class MVCViewTextBoxBase<T> : MVCViewTextBoxBase
            where T : IValueWrapper
    {
        /// <summary>
        /// Typed value of the box. T is any IValueWrapper, so each subclass picks the wrapped type.
        /// </summary>
        private T _value;

        /// <summary>
        /// Render mode for Value, kept beside it the way PlaceHolderMode sits beside PlaceHolder.
        /// </summary>
        private RenderValueMode _valueMode;

        /// <summary>
        /// Gets or sets the Value
        /// </summary>
        public virtual T Value {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ValueMode
        /// </summary>
        public RenderValueMode ValueMode {
            get {
                return _valueMode;
            }
            set {
                _valueMode = value;
            }
        }

        /// <summary>
        /// Constructor for the textbox
        /// </summary>
        public MVCViewTextBoxBase(string sentenceCode = null)
                : base(sentenceCode)
        {
        }
    }
}
