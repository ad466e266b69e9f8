/*
 * Renders a div whose CSS class shows how full a battery gauge is, from CurrentValue out of
 * TotalValue. Before the attributes are written, WriteAttributes computes the percentage into a
 * private node and picks one of five class names from it. The content is a single non-breaking
 * space.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public class MVCViewBatteryWidget : MVCViewElement
    {
        public Int64ValueNode CurrentValue { get; set; }
        public Int64ValueNode TotalValue { get; set; }

        private FloatValueNode _percentage = new FloatValueNode(0);
        private FloatValueNode Percentage { get => _percentage; set => _percentage = value; }

        protected override string TagName => "div";
        protected override string DefaultCssClass => "BatteryWidget";

        public MVCViewBatteryWidget(String sentenceCode = null) : base(sentenceCode) { }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            // Order matters: the percentage must be computed before the class is chosen, and both
            // must happen before the base writes the class attribute.
            GetCurrentPercentage();
            ChooseCss();
            base.WriteAttributes(writer);
        }

        private void ChooseCss()
        {
            float? percentage = Percentage.Value;
            // Bands are 25 points wide. Anything outside 0 to under 100 falls to the Full class,
            // including 100 and above, negatives and a missing value.
            if ((percentage >= 0) && (percentage < 25))
            {
                CssClass = "BatteryWidget BatteryWidgetEmpty";
            }
            else if ((percentage >= 25) && (percentage < 50))
            {
                CssClass = "BatteryWidget BatteryWidgetHalfEmpty";
            }
            else if ((percentage >= 50) && (percentage < 75))
            {
                CssClass = "BatteryWidget BatteryWidgetHalf";
            }
            else if ((percentage >= 75) && (percentage < 100))
            {
                CssClass = "BatteryWidget BatteryWidgetHalfFull";
            }
            else
            {
                CssClass = "BatteryWidget BatteryWidgetFull";
            }
        }

        private void GetCurrentPercentage()
        {
            if (!TotalValue.HasValue)
            {
                throw new Exception("Total Value must be specified");
            }
            long? totalValue = TotalValue.Value;
            // The percentage is left unchanged when the total or current is not positive or
            // current has no value; on a first render that keeps the initial 0.
            if (totalValue > 0 && CurrentValue.HasValue && CurrentValue.Value > 0)
            {
                // Long arithmetic truncates before the float cast: 3 out of 8 gives 300 / 8 = 37,
                // not 37.5.
                Percentage.Value = (float)(CurrentValue.Value.Value * 100 / TotalValue.Value.Value);
            }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            writer.Write("&nbsp;");
        }
    }
}
