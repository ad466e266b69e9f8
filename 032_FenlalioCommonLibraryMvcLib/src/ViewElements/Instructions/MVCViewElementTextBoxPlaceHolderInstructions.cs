/*
 * Writes the watermark plugin call that shows a text box's placeholder. WriteChildren validates
 * the box, then runs CreateWatermarkScriptSetup to fill two pieces of shared state: the quoted
 * placeholder argument and the list of configuration options. BuildWatermarkScriptSetup reads that
 * state to produce a call such as $('#name').watermark( 'Your name' , { className: 'hint',
 * useNative: false } );. The Create methods must run before the Build method, which refuses an
 * empty placeholder argument.
 */
using CodeMadeSimple.Common.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions
{
    public class MVCViewElementTextBoxPlaceHolderInstructions : MVCViewJavaScriptElement
    {
        public MVCViewTextBoxBase TextBoxBaseElement { get; set; }

        /// <summary>
        /// Holds option strings such as className: '...' that become the object literal; it stays
        /// null until the first option is added.
        /// </summary>
        private List<String> _watermarkConfigurationOptions = null;

        /// <summary>
        /// Holds the placeholder text already encoded and wrapped in single quotes, ready to drop
        /// into the call.
        /// </summary>
        private String _watermarkPlaceholderArgument = null;

        public String WatermarkPlaceholderArgument
        {
            get { return _watermarkPlaceholderArgument; }
            set { this._watermarkPlaceholderArgument = value; }
        }

        public List<String> WatermarkConfigurationOptions
        {
            get { return _watermarkConfigurationOptions; }
            set { this._watermarkConfigurationOptions = value; }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            if (TextBoxBaseElement == null)
            {
                throw new Exception("TextBoxBaseElement must be set.");
            }

            // This must run before building, since it supplies the placeholder argument the
            // builder requires.
            CreateWatermarkScriptSetup();

            StringBuilder instructionBuilder = new StringBuilder();
            BuildWatermarkScriptSetup(instructionBuilder);

            writer.Write(instructionBuilder.ToString());
        }

        /// <summary>
        /// This method builds the watermark script necessary.
        /// </summary>
        public void BuildWatermarkScriptSetup(StringBuilder instructionCode)
        {
            // Appends to the caller's builder rather than returning a string, and throws if the
            // placeholder argument or the form value id is empty.
            if (instructionCode == null) { throw new ArgumentNullException("instructionCode"); }

            if (String.IsNullOrEmpty(this.WatermarkPlaceholderArgument))
            {
                throw new EmptyStringException("WatermarkPlaceholderArgument");
            }

            var formValueId = TextBoxBaseElement.GetFormValueId();
            if (String.IsNullOrEmpty(formValueId)) { throw new EmptyStringException("formValueId"); }

            instructionCode.AppendFormat("$('#{0}').watermark( ", formValueId);
            instructionCode.Append(this.WatermarkPlaceholderArgument);

            // The options object is written only when at least one option exists; otherwise the
            // call takes just the placeholder.
            if (this.WatermarkConfigurationOptions != null && this.WatermarkConfigurationOptions.Count > 0)
            {
                instructionCode.Append(" , ");
                instructionCode.AppendFormat("{{ {0} }}", String.Join(", ", this.WatermarkConfigurationOptions));
            }

            instructionCode.Append(" );");
        }

        /// <summary>
        /// This method creates the necessary configuration based on the Mvc TextBox element configured.
        /// </summary>
        public void CreateWatermarkScriptSetup()
        {
            // The placeholder argument is replaced on each call, while the two option methods
            // append to the existing list.
            CreateWatermarkPlaceholderTextArgument();
            CreateWatermarkCssClassConfiguration();
            CreateWatermarkUseNativeConfiguration();
        }

        #region methods to create configuration options

        /// <summary>
        /// Creates the PlaceHolder text ( if HasMultilingual is true then will use the current culture ).
        /// </summary>
        public void CreateWatermarkPlaceholderTextArgument()
        {
            // A missing placeholder and a placeholder without a value raise different exceptions.
            if (TextBoxBaseElement.PlaceHolder == null)
            {
                throw new Exception("PlaceHolder must be set.");
            }
            
            if (!TextBoxBaseElement.PlaceHolder.HasValue)
            {
                throw new EmptyStringException("PlaceHolder");
            }

            // Add the string as argument
            this._watermarkPlaceholderArgument = String.Format("'{0}'",
                   HttpUtility.JavaScriptStringEncode(TextBoxBaseElement.PlaceHolder.Value));
        }

        /// <summary>
        /// Creates the CSS for the place holder text.
        /// </summary>
        public void CreateWatermarkCssClassConfiguration()
        {
            // The CSS class is encoded because it is written inside single quotes; a null or empty
            // class adds no option.
            if (!String.IsNullOrEmpty(TextBoxBaseElement.PlaceHolderCssClass))
            {
                this.AddConfigurationOption(String.Format("className: '{0}'",
                        HttpUtility.JavaScriptStringEncode(TextBoxBaseElement.PlaceHolderCssClass)));
            }
        }

        /// <summary>
        /// This method creates the configuration for the watermark to use the native placeholder or simply fall back to the specified options.
        /// </summary>
        public void CreateWatermarkUseNativeConfiguration()
        {
            // useNative: false is added only when native placeholders are turned off; when they
            // are on, no option is written.
            if (!TextBoxBaseElement.UseNativePlaceholder.Value.Value)
            {
                AddConfigurationOption("useNative: false");
            }
        }

        #endregion

        private void AddConfigurationOption(String configurationOption)
        {
            // Empty options are refused, so every entry in the list is non-empty text.
            if (String.IsNullOrEmpty(configurationOption))
            {
                throw new EmptyStringArgumentException("configurationOption");
            }

            // The list is created on first use, and entries are only ever appended here, never
            // removed.
            if (_watermarkConfigurationOptions == null)
            {
                _watermarkConfigurationOptions = new List<String>();
            }

             this._watermarkConfigurationOptions.Add(configurationOption);
        }
      

    }
}
