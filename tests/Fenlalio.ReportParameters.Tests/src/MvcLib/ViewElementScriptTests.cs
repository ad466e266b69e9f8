// View elements (032) as a screen renders them: dynamic-view boxes with a configured event action,
// the date pickers' scripts and a table selection passed to a script call.
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using NUnit.Framework;

namespace Fenlalio.ReportParameters.Tests
{
    [TestFixture]
    public class ViewElementScriptTests
    {
        // A controller whose global sentences are in Portuguese.
        class PortugueseController : ReportingParametersEditController
        {
            /// <summary>
            /// Only the January month name is translated; every other code gets its default, so the
            /// rest of a render keeps its default text.
            /// </summary>
            public override string GetGlobalSentenceValue(string sentenceCode, string defaultValue)
            {
                return sentenceCode == "Global.Calendar.MonthName_January" ? "Janeiro" : defaultValue;
            }
        }

        static PortugueseController Controller()
        {
            // Each test gets a new controller with an empty edit model, given to the elements as
            // their controller.
            return new PortugueseController { Model = new ReportingParametersEditModel() };
        }

        /// <summary>
        /// Renders through an HtmlTextWriter over a StringWriter, so the assertions can match the
        /// produced markup as text.
        /// </summary>
        static string Render(MVCViewElement element)
        {
            var text = new StringWriter();
            element.Render(new HtmlTextWriter(text));
            return text.ToString();
        }

        [Test]
        public void CompanyBoxAttachesTheConfiguredChangeTrigger()
        {
            var box = new CompanyBox { Id = "Supplier", Label = new StringValueWrapper("Supplier"), Value = new StringValueWrapper("C1"), Text = new StringValueNode("ACME") };

            // GetElement returns a table, and the lookup is reached by position (row 0, cell 1,
            // first child), so a change in that layout breaks the casts.
            var table = (MVCViewTable)box.GetElement(Controller(), "MainFormMetaUserEventRaiser", null, () => new StringValueNode("C1"), "_dnv", null, null, null, null,
                "changed", null, null, null, null, null, "MainFormRefreshDynamicView");

            var lookup = (MVCViewLookup)table.Rows[0].Cells[1].ChildElements[0];
            // Exactly one change trigger, posting back to the action passed as GetElement's second
            // argument, not to the "MainFormRefreshDynamicView" given last.
            Assert.AreEqual(1, lookup.OnChange.Count);
            Assert.AreEqual("MainFormMetaUserEventRaiser", ((MVCViewElementPostBackTrigger)lookup.OnChange[0]).ActionName);
        }

        [Test]
        public void DateTimeBoxScriptOptionsDoNotStartWithAComma()
        {
            // Only MaxDate and DefaultDate are set, each as a delegate read at render.
            var box = new MVCViewDateTimeBox
            {
                Id = "Due",
                ClientId = "Due",
                Controller = Controller(),
                MaxDate = new DelegateValueWrapper<DateTime?>(() => new DateTime(2030, 12, 31)),
                DefaultDate = new DelegateValueWrapper<DateTime?>(() => new DateTime(2030, 1, 1)),
            };

            string html = Render(box);

            StringAssert.Contains("maxDate", html);
            // The pattern matches an opening brace followed, after any whitespace, by a comma, as
            // an options object whose first option was left out would show; the html is passed as
            // the failure message.
            Assert.IsFalse(Regex.IsMatch(html, @"\{\s*,"), html);
        }

        [Test]
        public void MonthBoxShowsTheLocalizedMonthAndPostsTheMonth()
        {
            // ShowMonth is on and the controller is the Portuguese one, so January's caption comes
            // from the overridden sentence.
            var box = new MVCViewMonthYearDateBox { Id = "Period", Controller = Controller(), ShowMonth = BooleanValueWrapper.TRUE };

            string html = Render(box);

            StringAssert.Contains(">Janeiro<", html);
            // The option's posted value stays the English month name while its shown text is
            // translated.
            StringAssert.Contains("value=\"January\"", html);
            StringAssert.DoesNotContain("value=\"Janeiro\"", html);
        }

        // A response whose output the test reads back, as the controller writes ajax replies to it.
        class Response : HttpResponseBase
        {
            /// <summary>
            /// The Output setter ignores assignments, so the writer the test reads is always the
            /// one written to.
            /// </summary>
            readonly TextWriter _output = new StringWriter();
            public override TextWriter Output { get { return _output; } set { } }
        }

        class Context : HttpContextBase
        {
            readonly Response _response = new Response();
            /// <summary>
            /// The same response is returned on each call, so what the controller writes can be
            /// read back through this context afterwards.
            /// </summary>
            public override HttpResponseBase Response { get { return _response; } }
        }

        // A row that has children (none on this page).
        class ParentRowCreator : MVCViewFlatTreeRowCreator<IMVCViewFlatTreeNode>
        {
            /// <summary>
            /// Reports children but returns an empty list, so the row counts as a parent with no
            /// child rows to render.
            /// </summary>
            public override bool HasChildNodes() { return true; }
            public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData) { return new CustomList<IMVCViewFlatTreeRowCreator>(); }
        }

        [Test]
        public void ChildRowsRenderedWithForceExpandExpandTheRow()
        {
            var controller = Controller();
            // Wraps the fake context so the controller's response output is the StringWriter read
            // at the end.
            controller.ControllerContext = new ControllerContext(new Context(), new RouteData(), controller);
            var tree = new MVCViewFlatTreeData { Id = "tree", ClientId = "tree" };
            // The tree data is its own tree, acting as the root that the row's TreeData and
            // ParentData point to.
            tree.TreeData = tree;
            var data = new MVCViewFlatTreeRowData { Id = "r1", TreeData = tree, ParentData = tree, RowCreator = new ParentRowCreator() };
            new MVCViewFlatTreeRow { Data = data, Controller = controller }.PrepareRow(controller);

            // true is the force-expand flag, so the written reply must set the row's exp attribute
            // to 1 and the row data must be marked expanded.
            data.RenderChildRows(controller, true);

            StringAssert.Contains("setatt=\"exp\" val=\"1\"", controller.ControllerContext.HttpContext.Response.Output.ToString());
            // IsExpanded is a wrapper whose Value is a nullable bool, hence the double Value.
            Assert.IsTrue(data.IsExpanded.Value.Value);
        }

        [Test]
        public void TableSelectionIsWrittenAsAPositionalScriptArgument()
        {
            var trigger = new MVCViewElementJavascriptMethodCallTrigger
            {
                MethodName = "approve",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "rows", Value = new MVCViewTableSelectionArgumentValue { TableId = "grdItems" } })
            };
            var text = new StringWriter();

            // Rendered for a click on a bare button; the selection is written as a call to
            // getAllTableSelectionValues with the table id and the argument name, with no name
            // label since the argument is positional.
            trigger.Render(new MVCViewButton(), new HtmlTextWriter(text), "click");

            Assert.AreEqual("approve(getAllTableSelectionValues('grdItems', 'rows'));", text.ToString());
        }

        [Test]
        public void TableSelectionPostArgumentHasItsValue()
        {
            var arg = new MVCViewArgument { Name = "rows" };
            var text = new StringWriter();

            // With HttpVerbs.Post the argument is written as "name: value", the same selection
            // call labelled by the argument's name.
            new MVCViewTableSelectionArgumentValue { TableId = "grdItems" }.WriteValue(arg, text, false, true, HttpVerbs.Post);

            Assert.AreEqual("rows: getAllTableSelectionValues('grdItems', 'rows')", text.ToString());
        }
    }
}
