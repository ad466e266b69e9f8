/*
 * Builds a three-step flow chart in which A and B both point to C, renders it into an in-memory
 * HTML writer and checks that every step's code appears in the markup. Step supplies the codes the
 * chart links items by, and StepCreator wraps each Step as a chart item and writes "[code]" into
 * its box, which is the text the assertions search for.
 */
using System.Text;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using NUnit.Framework;

namespace Fenlalio.Practices.Mvc.Tests.ViewElements.View
{
    /// <summary>
    /// Checks that the flow chart renders a chart where several items lead to the same next item.
    /// </summary>
    [TestFixture]
    public class MVCViewFlowChartTests
    {
        [Test]
        public void TwoItemsLeadingToTheSameNextItemAreAllRendered()
        {
            var chart = new MVCViewFlowChart();
            // A and B both name C as their next item, so C is reached from two places, while C
            // itself names no next item.
            chart.AddItem(new StepCreator { Tag = new Step("A", "C") });
            chart.AddItem(new StepCreator { Tag = new Step("B", "C") });
            chart.AddItem(new StepCreator { Tag = new Step("C", null) });

            StringBuilder builder;
            HtmlTextWriter writer = TestsHelper.CreateHtmlTextWriter(out builder);
            chart.Render(writer);

            string html = builder.ToString();
            // Each assertion looks for the bracketed text added by StepCreator.AddContent, so any
            // step missing from the rendered markup fails its own check.
            StringAssert.Contains("[A]", html);
            StringAssert.Contains("[B]", html);
            StringAssert.Contains("[C]", html);
        }

        private class Step : IMVCViewFlowChartNode
        {
            private readonly string _code;
            private readonly string _next;

            public Step(string code, string next)
            {
                _code = code;
                _next = next;
            }

            public string GetFlowChartItemUniqueCode() { return _code; }
            /// <summary>
            /// No step has a sibling, so next-item links are the only connections between the three
            /// steps.
            /// </summary>
            public string GetFlowChartSiblingUniqueCode() { return null; }
            public string GetFlowChartNextItemUniqueCode() { return _next; }
        }

        /// <summary>
        /// Writes the step's code in its box.
        /// </summary>
        private class StepCreator : MVCViewFlowChartItemCreator<Step>
        {
            public override void AddContent(MVCViewDiv ctrl)
            {
                base.AddContent(ctrl);
                ctrl.ChildElements.Add(new MVCViewLiteral { Text = new StringValueWrapper("[" + Tag.GetFlowChartItemUniqueCode() + "]") });
            }
        }
    }
}
