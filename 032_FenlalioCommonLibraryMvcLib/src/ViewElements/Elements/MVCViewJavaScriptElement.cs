/*
 * Renders a script element, adding a text/javascript type attribute before the base attributes are
 * written unless a type is already present.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewJavaScriptElement : MVCViewElement
    {
		
        protected override string TagName
        {
            get { return "script"; }
        }

		protected override void WriteAttributes(HtmlTextWriter writer)
		{
			// The entry is added to the element's own Attributes, so it remains for later renders;
			// the key check keeps a repeat render from adding it a second time.
			if (!this.Attributes.ContainsKey(HtmlTextWriterAttribute.Type.ToString()))
			{
				this.Attributes.Add(HtmlTextWriterAttribute.Type.ToString(), "text/javascript");
			}
			base.WriteAttributes(writer);
		}


		public MVCViewJavaScriptElement(string sentenceCode = null)
			: base(sentenceCode)
		{
		}
    }
}
