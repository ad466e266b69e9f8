/*
 * Renders a multi-line text input: an editable textarea when enabled, a span with the same content
 * when disabled. Attributes for rows, columns and maximum length apply only to the editable form.
 * After the element itself, an input mask script and a TinyMCE editor script may follow, and when
 * a maximum length is set, the bound string node is given the same limit during instruction setup.
 */
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewTextArea : MVCViewTextBoxBase<IValueWrapper<string>>
    {
        private IValueWrapper<short?> _rows;
        private IValueWrapper<short?> _cols;
        private MVCViewTinyMCEScript _tinyMCE;

        public MVCViewTextArea(string setencecode = null)
            : base(setencecode) 
        {
        }

        public virtual MVCViewDataFormatEnum? DataFormat { get; set; }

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

        public int? MaxLength { get; set; }

        public MVCViewTinyMCEScript TinyMCE
        {
            get { return _tinyMCE; }
            set { _tinyMCE = value; }
        }

        public override string PlaceHolderCssClass
        {
            get
            {
                return "FenlalioTextAreaPlaceHolder";
            }
        }

        protected override string DefaultCssClass
        {
            get { return "FenlalioTextArea"; }
        }

        protected override string TagName
        {            
            get
            {
                // Switching to SPAN_TAG when disabled is why the rows, cols and maxlength
                // attributes below all check IsEnabled.
                if (!IsEnabled)
                {
                    return SPAN_TAG;
                }
                return "textarea";
            }
        }

        protected override bool HasChildren
        {
            // Always true so the value is written between the opening and closing tags rather than
            // as an attribute.
            get { return true; }
        }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);
            // Rows and Cols must be non-null and hold a value; an empty wrapper writes nothing.
            if (IsEnabled && Rows != null && Rows.HasValue)
            {
                WriteAttribute(HtmlTextWriterAttribute.Rows, Rows.Value.ToString(), writer);
            }
            if (IsEnabled && Cols != null && Cols.HasValue)
            {
                WriteAttribute(HtmlTextWriterAttribute.Cols, Cols.Value.ToString(), writer);
            }
            if (IsEnabled && MaxLength.HasValue && MaxLength.HasValue && MaxLength.HasValue)
            {
                WriteAttribute(HtmlTextWriterAttribute.Maxlength, MaxLength.Value.ToString(), writer);
                // The keyup handler cuts the text to the maxlength attribute in Internet Explorer
                // below version 10, detected through jQuery's $.browser.
                WriteAttribute("onkeyup", "if($.browser.msie && $.browser.version.substring(0,$.browser.version.indexOf('.')) < 10 && this.value.length > this.attributes.maxlength.value){this.value = this.value.substring(0,this.attributes.maxlength.value)};", writer);
            }

            WriteAllowHtmlContentAttribute(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            if (Value != null && Value.HasValue)
            {
                // With a TinyMCE editor on a disabled box, the stored value is written
                // HTML-decoded and the normal value formatting below is skipped.
                if (TinyMCE != null && IsEnabled == false)
                {
                    TinyMCE.Controller = Controller;
                    writer.Write(HttpUtility.HtmlDecode(Value.Value));
                    return;
                }

                writer.Write(MvcHtmlHelper.NormalizeValue(Value.Value, ValueMode));
            }
        }

        protected override void AddElementInstructions()
        {
            base.AddElementInstructions();
            // Skipped for TinyMCE boxes and for disabled ones; both MaxLength and ValueNode must
            // also be set.
            if (TinyMCE == null && IsEnabled)
            {
                if (MaxLength != null && ValueNode != null)
                {
                    var textAreaInstruction = new MVCViewElementTextAreaInstruction()
                    {
                        TextArea = this
                    };
                    // ValueNode is invoked here; if it returns something other than a
                    // StringValueNode, the instruction is still added but no limit is copied to
                    // the node.
                    StringValueNode stringValue = ValueNode() as StringValueNode;
                    if (stringValue != null)
                    {
                        stringValue.MaxLength = MaxLength.Value;
                    }
                    Instructions.Add(textAreaInstruction);
                }
            }

        }

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            base.RenderInternal(writer);
            if (DataFormat.HasValue)
            {
                writer.Write("<script>");
                // ClientId is used as a jQuery id selector; the mask options come from
                // DataFormatHelper for the chosen format.
                writer.Write("$('#{0}').inputmask({1});", ClientId, DataFormatHelper.GetJQueryDataFormat(DataFormat.Value));
                writer.Write("</script>");
            }
            if (TinyMCE != null)
            {
                // The editor gets this element's Controller and is read-only whenever the text
                // area is disabled.
                TinyMCE.Controller = Controller;
                TinyMCE.ReadOnly = !IsEnabled;
                TinyMCE.Render(writer);
            }
        }
    }
}
