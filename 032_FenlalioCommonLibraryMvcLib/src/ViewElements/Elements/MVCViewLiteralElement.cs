/*
 * Writes Content as raw markup with no surrounding tag, and switches off tag-name validation
 * because it declares no tag name of its own.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewLiteralElement : MVCViewElement
    {
		private string _content;
		
		public MVCViewLiteralElement(string sentenceCode = null)
			: base(sentenceCode)
        {
        }
		
		public string Content
		{
			get {
				return _content;
			}
			set {
				_content = value;
			}
		}


		protected override void RenderInternal(HtmlTextWriter writer)
		{
			writer.Write(this.Content);
		}

		protected override void ValidateTagName()
		{
			// do nothing
		}

    }
}
