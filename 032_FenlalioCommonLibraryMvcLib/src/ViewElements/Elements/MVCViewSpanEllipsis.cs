/*
 * Renders a span whose text is written through the inherited WriteChildrenEllipsis. The character
 * limit is stored in the inherited DisabledElemNumOfCharsToDisplay.
 */
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewSpanEllipsis : MVCViewSpan
    {
        public int NumberOfCharactersToDisplay
        {
            get
            {
                return DisabledElemNumOfCharsToDisplay.Value.Value;
            }
            set
            {
                DisabledElemNumOfCharsToDisplay.Value = value;
            }
        }



        protected override void WriteChildren(System.Web.UI.HtmlTextWriter writer)
        {
            // Nothing is written when Text is null or holds no value.
            if (Text != null && Text.HasValue)
            {
                WriteChildrenEllipsis(writer, Text.Value);
            }
        }

        public MVCViewSpanEllipsis(string sentenceCode = null)
            : base(sentenceCode)
        {
        }
    }
}
