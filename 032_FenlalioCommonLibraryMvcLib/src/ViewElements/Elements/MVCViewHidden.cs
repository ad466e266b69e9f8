/*
 * Renders an input of type hidden, writing its value attribute only when a value wrapper is set
 * and holds a value.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewHidden : MVCViewInputElement
    {
        private IValueWrapper<string> _value;
		
		
		public MVCViewHidden(string sentenceCode = null)
			: base(sentenceCode)
        {
        }

		public virtual IValueWrapper<string> Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
			}
		}
		
		
		protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);
            WriteAttribute(HtmlTextWriterAttribute.Type, "hidden", writer);
            // A null wrapper, or one without a value, leaves out the value attribute entirely, so
            // the field posts an empty value.
            if (Value != null && Value.HasValue)
            {
                WriteAttribute(HtmlTextWriterAttribute.Value, this.Value.Value, writer);
            }
        }
    }
}
