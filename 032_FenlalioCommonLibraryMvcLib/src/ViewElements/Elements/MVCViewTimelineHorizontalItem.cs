/*
 * Holds one timeline point as strings: Date, parsed with Convert.ToDateTime and read as UTC by
 * MVCViewTimelineHorizontal, the label TextValue, and HasCheck, read as true or false.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewTimelineHorizontalItem : MVCViewElement
    {
        public IValueWrapper<string> Date { get; set; }
        public IValueWrapper<string> TextValue { get; set; }
        public IValueWrapper<string> HasCheck { get; set; }

        public MVCViewTimelineHorizontalItem(string sentenceCode = null)
            : base(sentenceCode) 
        {
        }
    }
}
