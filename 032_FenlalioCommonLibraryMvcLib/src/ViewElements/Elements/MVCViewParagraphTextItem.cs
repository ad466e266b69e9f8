/*
 * Paragraph content item that is not an element. It writes Text through
 * MvcHtmlHelper.NormalizeValue with RenderValueMode.None, and writes nothing when Text is null or
 * has no value.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewParagraphTextItem : IParagraphElement
    {
        #region Public Properties

        public IValueWrapper<string> Text { get; set; }
        #endregion

        #region Public Method

        public void Render(HtmlTextWriter writer)
        {
            if (Text != null && Text.HasValue)
            {
                writer.Write(MvcHtmlHelper.NormalizeValue(Text.Value, RenderValueMode.None));
            }            
        }

        #endregion

    }
}
