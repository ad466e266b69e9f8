/*
 * Pins down the JavaScript call strings that MVCHelper.GetAjaxPostCall and GetAjaxGetCall build
 * from a model key, area, controller, action and an optional argument collection. Each test checks
 * two input sets. The second set uses names that start with digits, so the expected text must come
 * from the parameters rather than from constants. POST calls keep the model key inside the quoted
 * URL and pass arguments as an object literal. GET calls build the query string from separate
 * JavaScript pieces joined with ' + '.
 */
using NUnit.Framework;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.Mvc;

namespace Fenlalio.Practices.Mvc.Tests {
    [TestFixture]
    public partial class MVCHelperTests {
        [Test]
        public void GetAjaxPostCall_SuppliedControllerAndAction_Succeeds() {
            // With both the model key and the area null, the URL is just '/Controller/Action',
            // with no area segment and no query string.
            Assert.AreEqual("postAction('/Controller1/Action1');",
                MVCHelper.GetAjaxPostCall(null, null, "Controller1", "Action1"));
            Assert.AreEqual("postAction('/2Controller/2Action');",
                MVCHelper.GetAjaxPostCall(null, null, "2Controller", "2Action"));
        }

        [Test]
        public void GetAjaxGetCall_SuppliedControllerAndAction_Succeeds() {
            // When there is no model key, GET uses the same URL shape as POST; only the JavaScript
            // function name differs.
            Assert.AreEqual("getAction('/Controller1/Action1');",
                MVCHelper.GetAjaxGetCall(null, null, "Controller1", "Action1"));
            Assert.AreEqual("getAction('/2Controller/2Action');",
                MVCHelper.GetAjaxGetCall(null, null, "2Controller", "2Action"));
        }

        [Test]
        public void GetAjaxPostCall_SuppliedAreaAndControllerAndAction_Succeeds() {
            // A non-null area becomes the first path segment, ahead of the controller and the
            // action.
            Assert.AreEqual("postAction('/Area1/Controller1/Action1');",
                MVCHelper.GetAjaxPostCall(null, "Area1", "Controller1", "Action1"));
            Assert.AreEqual("postAction('/2Area/2Controller/2Action');",
                MVCHelper.GetAjaxPostCall(null, "2Area", "2Controller", "2Action"));
        }

        [Test]
        public void GetAjaxGetCall_SuppliedAreaAndControllerAndAction_Succeeds() {
            Assert.AreEqual("getAction('/Area1/Controller1/Action1');",
                MVCHelper.GetAjaxGetCall(null, "Area1", "Controller1", "Action1"));
            Assert.AreEqual("getAction('/2Area/2Controller/2Action');",
                MVCHelper.GetAjaxGetCall(null, "2Area", "2Controller", "2Action"));
        }

        [Test]
        public void GetAjaxPostCall_SuppliedAreaAndControllerAndActionAndModelKey_Succeeds() {
            // For POST the model key is appended as '?mkey=' inside the single quoted URL literal.
            Assert.AreEqual("postAction('/Area1/Controller1/Action1?mkey=ModelKey1');",
                MVCHelper.GetAjaxPostCall("ModelKey1", "Area1", "Controller1", "Action1"));
            Assert.AreEqual("postAction('/2Area/2Controller/2Action?mkey=2ModelKey');",
                MVCHelper.GetAjaxPostCall("2ModelKey", "2Area", "2Controller", "2Action"));
        }

        [Test]
        public void GetAjaxGetCall_SuppliedAreaAndControllerAndActionAndModelKey_Succeeds() {
            // For GET the model key is emitted as a second quoted literal joined with ' + ', e.g.
            // '/Area1/Controller1/Action1' + '?mkey=ModelKey1', which leaves room for argument
            // expressions to go before it.
            Assert.AreEqual("getAction('/Area1/Controller1/Action1' + '?mkey=ModelKey1');",
                MVCHelper.GetAjaxGetCall("ModelKey1", "Area1", "Controller1", "Action1"));
            Assert.AreEqual("getAction('/2Area/2Controller/2Action' + '?mkey=2ModelKey');",
                MVCHelper.GetAjaxGetCall("2ModelKey", "2Area", "2Controller", "2Action"));
        }

        [Test]
        public void GetAjaxPostCall_SuppliedAreaAndControllerAndActionAndModelKeyAndOneArgument_Succeeds() {
            MVCViewArgumentCollection arguments = new MVCViewArgumentCollection();
            // The argument is registered with a name, a control id and the verb; only the name
            // appears in the expected output.
            AddArgument(arguments, "Arg1", "TextBox1", HttpVerbs.Post);

            // POST arguments become a second parameter, an object literal that lists the argument
            // names, while the model key stays in the URL.
            Assert.AreEqual("postAction('/Area1/Controller1/Action1?mkey=ModelKey1', { Arg1 });",
                MVCHelper.GetAjaxPostCall("ModelKey1", "Area1", "Controller1", "Action1", arguments));

            // Cleared so that the second check sees a single argument; without it, both Arg1 and
            // 2Arg would be emitted.
            arguments.Clear();
            AddArgument(arguments, "2Arg", "2TextBox", HttpVerbs.Post);

            Assert.AreEqual("postAction('/2Area/2Controller/2Action?mkey=2ModelKey', { 2Arg });",
                MVCHelper.GetAjaxPostCall("2ModelKey", "2Area", "2Controller", "2Action", arguments));
        }

        [Test]
        public void GetAjaxGetCall_SuppliedAreaAndControllerAndActionAndModelKeyAndOneArgument_Succeeds() {
            MVCViewArgumentCollection arguments = new MVCViewArgumentCollection();
            AddArgument(arguments, "Arg1", "TextBox1", HttpVerbs.Get);

            // With GET arguments the query starts with '?' followed by each bare argument
            // expression. The model key then moves to the end as '&mkey=' instead of '?mkey='.
            Assert.AreEqual("getAction('/Area1/Controller1/Action1' + '?' + Arg1 + '&mkey=ModelKey1');",
                MVCHelper.GetAjaxGetCall("ModelKey1", "Area1", "Controller1", "Action1", arguments));

            arguments.Clear();
            AddArgument(arguments, "2Arg", "2TextBox", HttpVerbs.Get);

            Assert.AreEqual("getAction('/2Area/2Controller/2Action' + '?' + 2Arg + '&mkey=2ModelKey');",
                MVCHelper.GetAjaxGetCall("2ModelKey", "2Area", "2Controller", "2Action", arguments));
        }

        [Test]
        public void GetAjaxPostCall_SuppliedAreaAndControllerAndActionAndModelKeyAndMoreThanOneArgument_Succeeds() {
            MVCViewArgumentCollection arguments = new MVCViewArgumentCollection();
            AddArgument(arguments, "Arg1", "TextBox1", HttpVerbs.Post);
            AddArgument(arguments, "2Arg", "2TextBox", HttpVerbs.Post);

            // Names are listed in insertion order and separated by ', ' inside the braces.
            Assert.AreEqual("postAction('/Area1/Controller1/Action1?mkey=ModelKey1', { Arg1, 2Arg });",
                MVCHelper.GetAjaxPostCall("ModelKey1", "Area1", "Controller1", "Action1", arguments));
        }

        [Test]
        public void GetAjaxGetCall_SuppliedAreaAndControllerAndActionAndModelKeyAndMoreThanOneArgument_Succeeds() {
            MVCViewArgumentCollection arguments = new MVCViewArgumentCollection();
            AddArgument(arguments, "Arg1", "TextBox1", HttpVerbs.Get);
            AddArgument(arguments, "2Arg", "2TextBox", HttpVerbs.Get);

            // Each further GET argument is joined with ' + '&' + ', so two arguments give '?' +
            // Arg1 + '&' + 2Arg before '&mkey=ModelKey1'.
            Assert.AreEqual("getAction('/Area1/Controller1/Action1' + '?' + Arg1 + '&' + 2Arg + '&mkey=ModelKey1');",
                MVCHelper.GetAjaxGetCall("ModelKey1", "Area1", "Controller1", "Action1", arguments));
        }
    }
}
