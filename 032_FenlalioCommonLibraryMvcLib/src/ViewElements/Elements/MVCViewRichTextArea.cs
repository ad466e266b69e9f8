/*
 * Renders a textarea that the client turns into a TinyMCE rich-text editor. RenderInternal writes
 * the base textarea markup, then WriteTinyMCEScript appends a wrapper div holding the editor
 * script. That script loads tiny_mce.js, sets a per-element variable list and calls
 * transformIntoTinyMCE or its read-only variant. WriteAttributes adds rows, cols and maxlength
 * only while the element is enabled.
 */
using System;
using System.Text;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewRichTextArea : MVCViewTextBoxBase<IValueWrapper<string>>
    {
        private IValueWrapper<short?> _rows;
        private IValueWrapper<short?> _cols;
        private MVCViewRichTextAreaModeEnum _mode;
        private StringValueNodeCollection _varListName;
        private StringValueNodeCollection _varListValue;

        /// <summary>
        /// True by default. WriteTinyMCEScript turns it into the last transformIntoTinyMCE
        /// argument.
        /// </summary>
        private bool _convertUrls = true;
        public bool ConvertUrls
        {
            get { return _convertUrls; }
            set { _convertUrls = value; }
        }

        public virtual IValueWrapper<short?> Rows
        {
            get { return _rows; }
            set { _rows = value; }
        }

        public virtual IValueWrapper<short?> Cols
        {
            get { return _cols; }
            set { _cols = value; }
        }

        /// <summary>
        /// Looks up the name without regard to case. An unknown name makes Enum.Parse throw, and T
        /// must be an enum type.
        /// </summary>
        public static T ParseEnum<T>(string value)
        {
            return (T)Enum.Parse(typeof(T), value, true);
        }

        public virtual MVCViewRichTextAreaModeEnum Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        public virtual StringValueNodeCollection VarListName
        {
            get { return _varListName; }
            set { _varListName = value; }
        }

        public virtual StringValueNodeCollection VarListValue
        {
            get { return _varListValue; }
            set { _varListValue = value; }
        }

        private string _includedElementId;
        public string IncludedElementId
        {
            get { return _includedElementId; }
            set { _includedElementId = value; }
        }

        protected override string DefaultCssClass
        {
            get
            {
                return "TinyMCEFenlalioTextArea";
            }
        }

        /// <summary>
        /// Rich text needs HTML input, so AllowHtmlContent is on. HtmlEncode is the ValueMode that
        /// WriteAttributes passes to MvcHtmlHelper.NormalizeValue for the value attribute.
        /// </summary>
        public MVCViewRichTextArea(string setencecode = null)
            : base(setencecode)
        {
            AllowHtmlContent = true;
            ValueMode = RenderValueMode.HtmlEncode;
        }

        public void WriteTinyMCEScript(HtmlTextWriter writer)
        {
            // Script variable names and the wrapper div id use IncludedElementId when it is set,
            // otherwise the element's own Id.
            var scriptId = string.IsNullOrEmpty(IncludedElementId) ? Id : IncludedElementId;

            var varListValueSB = new StringBuilder();
            // VarListName entries become the body of a JavaScript array literal, each wrapped in
            // single quotes and separated by commas. For example, names a and b give 'a', 'b'.
            if (_varListName != null)
            {
                bool isFirst = true;
                foreach (var node in _varListName.Value)
                {
                    if (!isFirst)
                        varListValueSB.Append(", ");

                    varListValueSB.Append("'");
                    varListValueSB.Append(node.Value);
                    varListValueSB.Append("'");

                    isFirst = false;
                }
            }

            writer.Write(string.Format("<div id=\"{0}_scripts\">", scriptId));
            // Only non-Ajax requests get the tiny_mce.js include. The application path loses its
            // trailing slash, so "/" yields "/Scripts/tiny_mce/tiny_mce.js" and "/app/" yields
            // "/app/Scripts/tiny_mce/tiny_mce.js".
            if (!Controller.ControllerContext.HttpContext.Request.IsAjaxRequest())
            {
                writer.Write(string.Format("<script type=\"text/javascript\" language=\"javascript\" " +
                           "src=\"{0}/Scripts/tiny_mce/tiny_mce.js\"></script>", Controller.ControllerContext.HttpContext.Request.ApplicationPath.TrimEnd('/')));
            }
            writer.WriteLine("<script type=\"text/javascript\">");
            // The variable is reset to null first, so an element re-rendered with an empty list
            // does not keep an array from an earlier render.
            writer.WriteLine(string.Format("tinyMCEVars_{0} = null;", scriptId));
            if (varListValueSB.Length > 0)
            {
                writer.WriteLine(string.Format("tinyMCEVars_{0} = new Array({1});", scriptId, varListValueSB));
            }

            if (IsReadOnly)
            {
                writer.WriteLine(string.Format("transformIntoTinyMCEReadOnly('{0}');", scriptId));
            }
            else
            {
                // The language argument is the quoted two-letter code, such as 'es', when the
                // current culture name starts with "es", otherwise the literal null. ConvertUrls
                // true emits null and false emits false. The mode enum is written by its member
                // name.
                var spanish = CultureHelper.CurrentLanguage.Name.StartsWith("es") ? string.Format("'{0}'", CultureHelper.CurrentLanguage.TwoLetterISOLanguageName) : "null";
                var urlConvert = ConvertUrls ? "null" : ConvertUrls.ToString().ToLower();
                writer.WriteLine(string.Format("transformIntoTinyMCE('{0}', '{1}', null, {2}, {3});", scriptId, _mode, spanish, urlConvert));
            }
            writer.WriteLine("</script>");

            writer.Write("</div>");
        }

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            // Base markup comes first, so the textarea already exists in the page when the inline
            // script after it runs.
            base.RenderInternal(writer);

            WriteTinyMCEScript(writer);
        }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);

            if (IsEnabled && Rows != null && Rows.HasValue)
            {
                WriteAttribute(HtmlTextWriterAttribute.Rows, Rows.Value.ToString(), writer);
            }

            if (IsEnabled && Cols != null && Cols.HasValue)
            {
                WriteAttribute(HtmlTextWriterAttribute.Cols, Cols.Value.ToString(), writer);
            }

            if (IsEnabled)
            {
                // With a max length set, the onkeyup handler cuts the value to maxlength on
                // Internet Explorer versions below 10. It relies on jQuery's $.browser, which only
                // older jQuery versions provide.
                if (MaxLength != null && MaxLength.HasValue && MaxLength != null && MaxLength.HasValue)
                {
                    WriteAttribute(HtmlTextWriterAttribute.Maxlength, MaxLength.Value.ToString(), writer);
                    WriteAttribute("onkeyup", "if($.browser.msie && $.browser.version.substring(0,$.browser.version.indexOf('.')) < 10 && this.value.length > this.attributes.maxlength.value){this.value = this.value.substring(0,this.attributes.maxlength.value)};", writer);
                }
            }

            WriteAllowHtmlContentAttribute(writer);

            // The value attribute is normalized with ValueMode, which is HtmlEncode from the
            // constructor unless changed.
            if (Value != null && Value.HasValue)
            {
                WriteAttribute(HtmlTextWriterAttribute.Value, MvcHtmlHelper.NormalizeValue(Value.Value, ValueMode), writer);
            }
        }
    }
}
