/*
 * Writes the value of its text wrapper straight into the output, with no tag, attributes or
 * encoding; its own rendering never uses the lit tag name.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewLiteral : MVCViewElement
    {
        private IValueWrapper<string> _text;

		public MVCViewLiteral(string sentenceCode = null)
			: base(sentenceCode)
        {
        }

		public IValueWrapper<string> Text
		{
			get
			{
				return _text;
			}
			set
			{
				_text = value;
			}
		}

        protected override string TagName
        {
            get { return "lit"; }
        }

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            // A null wrapper writes nothing. HasValue is not checked, so a wrapper without a value
            // writes whatever its Value returns.
            if (Text != null)
            {
                writer.Write(Text.Value);
            }
        }
    }
}
