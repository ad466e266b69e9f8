/*
 * Writes a jQuery call that applies the maxlength plugin to a text area's form element, addressed
 * by its form value id.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions
{
    public class MVCViewElementTextAreaInstruction : MVCViewJavaScriptElement
    {
        public MVCViewTextArea TextArea { get; set; }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);

            // The check comes after the base output, so that output is already written when a
            // missing text area throws.
            if (TextArea == null)
            {
                throw new Exception("TextArea must be set.");
            }

            writer.Write(string.Format("$('#{0}').maxlength();", TextArea.GetFormValueId()));
        }
    }
}
