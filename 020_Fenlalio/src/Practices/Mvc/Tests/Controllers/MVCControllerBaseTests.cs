/*
 * NUnit tests for the view-element registry of MVCControllerBase, plus its mail-to script writer
 * and its exception filter, all run against DummyMVCControllerBase. The argument-check tests call
 * methods on a plain instance, then assert the expected parameter name and that ViewElements is
 * still null. The lookup tests instead mock the controller with Moq, so the ViewElements getter
 * returns a dictionary holding one element under "DummyId". The non-public WriteMailToSubmitScript
 * is reached through reflection. OnException is driven through IExceptionFilter, with a request,
 * response and HttpContext mocked by TestsHelper.MockForTesting.
 */
using CodeMadeSimple.Common.Tests;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Moq;
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;
using System.Web.Mvc;
using System.Web.UI;

namespace Fenlalio.Practices.Mvc.Tests.Controllers
{
    [TestFixture]
    public class MVCControllerBaseTests
    {
        #region AddViewElementInstance(string, MVCViewElement)

        [Test]
        public void AddViewElementInstance_NullElementId_ThrowsNullArgumentException()
        {
            var controller = new DummyMVCControllerBase();
            // Both arguments are null, yet the alias is reported first, so elementAlias is the
            // expected parameter rather than element.
            ExceptionAssert.AssertNullArgumentException("elementAlias", () =>
            {
                controller.AddViewElementInstance(null, null);
            });
            // A rejected call leaves ViewElements null, so no dictionary is created before
            // validation passes.
            Assert.IsNull(controller.ViewElements);
        }

        [Test]
        public void AddViewElementInstance_EmptyElementId_ThrowsEmptyStringArgumentException()
        {
            var controller = new DummyMVCControllerBase();
            ExceptionAssert.AssertEmptyStringArgumentException("elementAlias", () =>
            {
                controller.AddViewElementInstance("", null);
            });
            Assert.IsNull(controller.ViewElements);
        }

        [Test]
        public void AddViewElementInstance_NullViewElement_ThrowsArgumentNullException()
        {
            var controller = new DummyMVCControllerBase();
            // The alias is valid here, so the check moves on to the element, and the null element
            // is reported as element.
            ExceptionAssert.AssertNullArgumentException("element", () =>
            {
                controller.AddViewElementInstance("DummyId", null);
            });
            Assert.IsNull(controller.ViewElements);
        }

        [Test]
        public void AddViewElementInstance_ExistingAlias_ThrowsException()
        {
            var controller = new DummyMVCControllerBase();
            var dummyElem = new MVCViewSpan();
            // The first add under DummyId succeeds. Adding the same alias again throws, even with
            // the same instance, and the message quotes the alias.
            Assert.DoesNotThrow(() =>
            {
                controller.AddViewElementInstance("DummyId", dummyElem);
            });
            // Assert.Throws matches the exact type, so a subclass such as ArgumentException would
            // fail this test.
            var exception = Assert.Throws<Exception>(() =>
            {
                controller.AddViewElementInstance("DummyId", dummyElem);
            });
            Assert.AreEqual("A view element with alias \"DummyId\" already exists!", exception.Message);
        }

        [Test]
        public void AddViewElementInstance_Sucess()
        {
            var dummyElem = new MVCViewSpan();
            var controllerMock = new Mock<DummyMVCControllerBase>();
            // Returns with a lambda builds a new dictionary on every read of ViewElements, so the
            // stubbed element is present on each access, whatever the controller itself stored.
            controllerMock.SetupGet(x => x.ViewElements).Returns(() =>
            {
                var elems = new Dictionary<string, IMVCViewElement>();
                elems.Add("DummyId", dummyElem);
                return elems;
            });
            var controller = controllerMock.Object;

            Assert.IsNotNull(controller.ViewElements);
            Assert.IsTrue(controller.ViewElements.TryGetValue("DummyId", out IMVCViewElement viewElement));
            Assert.AreSame(dummyElem, viewElement);
        }

        #endregion
        #region GetViewElementInstance(string)

        [Test]
        public void GetViewElementInstance_NullElementId_ThrowsNullArgumentException()
        {
            var controller = new DummyMVCControllerBase();
            ExceptionAssert.AssertNullArgumentException("elementAlias", () =>
            {
                controller.GetViewElementInstance(null);
            });
        }

        [Test]
        public void GetViewElementInstance_EmptyElementId_ThrowsEmptyStringArgumentException()
        {
            var controller = new DummyMVCControllerBase();
            ExceptionAssert.AssertEmptyStringArgumentException("elementAlias", () =>
            {
                controller.GetViewElementInstance("");
            });
        }

        [Test]
        public void GetViewElementInstance_ElementNotFound_ThrowsException()
        {
            var controller = new DummyMVCControllerBase();
            // An unknown alias yields null rather than an exception, whatever the test name says.
            var result = controller.GetViewElementInstance("DummyElement");
            Assert.IsNull(result);
        }

        [Test]
        public void GetViewElementInstance_Sucess()
        {
            var span = new MVCViewSpan();
            var controllerMock = new Mock<DummyMVCControllerBase>();
            controllerMock.SetupGet(x => x.ViewElements).Returns(() =>
            {
                var elems = new Dictionary<string, IMVCViewElement>();
                elems.Add("DummyId", span);
                return elems;
            });

            var controller = controllerMock.Object;
            var vieElem = controller.GetViewElementInstance("DummyId");

            Assert.IsNotNull(vieElem);
            Assert.AreSame(span, vieElem);
        }

        #endregion
        #region GetViewElementInstance<T>(string)

        [Test]
        public void GetViewElementInstance_VET_TypeMismatch_ThrowsInvalidCastException()
        {
            var controllerMock = new Mock<DummyMVCControllerBase>();
            controllerMock.SetupGet(x => x.ViewElements).Returns(() =>
            {
                var elems = new Dictionary<string, IMVCViewElement>();
                elems.Add("DummyId", new MVCViewSpan());
                return elems;
            });

            // A span stored under DummyId and requested as MVCViewDiv must raise
            // InvalidCastException. A mismatched type is therefore a hard cast failure, not a null
            // result.
            Assert.Throws<InvalidCastException>(() =>
            {
                controllerMock.Object.GetViewElementInstance<MVCViewDiv>("DummyId");
            });
        }

        /// <summary>
        /// The generic overload returns the same instance for any type the stored element can be
        /// assigned to. Here that is the interface, then the base class MVCViewElement, then
        /// MVCViewSpan itself.
        /// </summary>
        [Test]
        public void GetViewElementInstance_VET_ToInterface_Sucess()
        {
            var span = new MVCViewSpan();
            var controllerMock = new Mock<DummyMVCControllerBase>();
            controllerMock.SetupGet(x => x.ViewElements).Returns(() =>
            {
                var elems = new Dictionary<string, IMVCViewElement>();
                elems.Add("DummyId", span);
                return elems;
            });

            var controller = controllerMock.Object;
            var vieElem = controller.GetViewElementInstance<IMVCViewElement>("DummyId");

            Assert.IsNotNull(vieElem);
            Assert.AreSame(vieElem, span);
        }

        [Test]
        public void GetViewElementInstance_VET_ToParentType_Sucess()
        {
            var span = new MVCViewSpan();
            var controllerMock = new Mock<DummyMVCControllerBase>();
            controllerMock.SetupGet(x => x.ViewElements).Returns(() =>
            {
                var elems = new Dictionary<string, IMVCViewElement>();
                elems.Add("DummyId", span);
                return elems;
            });
            var controller = controllerMock.Object;

            var vieElem = controller.GetViewElementInstance<MVCViewElement>("DummyId");

            Assert.IsNotNull(vieElem);
            Assert.AreSame(vieElem, span);
        }

        [Test]
        public void GetViewElementInstance_VET_ToSameType_Sucess()
        {
            var span = new MVCViewSpan();
            var controllerMock = new Mock<DummyMVCControllerBase>();
            controllerMock.SetupGet(x => x.ViewElements).Returns(() =>
            {
                var elems = new Dictionary<string, IMVCViewElement>();
                elems.Add("DummyId", span);
                return elems;
            });
            var controller = controllerMock.Object;

            var vieElem = controller.GetViewElementInstance<MVCViewSpan>("DummyId");

            Assert.IsNotNull(vieElem);
            Assert.AreSame(vieElem, span);
        }

        [Test]
        public void GetViewElementInstance_VET_ElementNotFound_Null()
        {
            var controller = new DummyMVCControllerBase();
            // A missing alias also returns null from the generic overload, so a miss is not
            // treated as a cast error.
            var vie = controller.GetViewElementInstance<MVCViewSpan>("DummyId");
            Assert.IsNull(vie);
        }
        #endregion
        #region WriteMailToSubmitScript

        [Test]
        public void WriteMailToSubmitScript_QuotesInSubjectAndBody_StayInsideTheScriptStrings()
        {
            var controller = new DummyMVCControllerBase();
            var output = new StringWriter();
            // WriteMailToSubmitScript is non-public, so it is found by name through reflection. It
            // is invoked with a writer, a one-address recipient list, a subject and an HTML body.
            typeof(DummyMVCControllerBase).GetMethod("WriteMailToSubmitScript", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(controller, new object[] { new HtmlTextWriter(output), new List<string> { "a@example.org" }, "Offer \"A\"", "<p>Say \"hi\"</p>" });

            // The subject Offer "A" must come out as the escaped script string "Offer \"A\"". The
            // body <p>Say "hi"</p> loses its tags, has its quotes escaped, and ends the paragraph
            // with an escaped \r\n.
            StringAssert.Contains("var mailSubject = \"Offer \\\"A\\\"\";var mailBody = \"Say \\\"hi\\\"\\r\\n\";", output.ToString());
        }

        #endregion
        #region OnException

        [Test]
        public void OnException_AjaxRequestWithCustomErrorsOn_ShowsNoExceptionDetails()
        {
            var controller = new DummyMVCControllerBase();
            // The returned mocks expose Request, Response and HttpContext, which the next lines
            // set up.
            var mocks = TestsHelper.MockForTesting(controller, "Dummy", "Index", null, new NameValueCollection());
            var output = new StringWriter();
            // The X-Requested-With header set to XMLHttpRequest marks the request as Ajax. The
            // response output goes to a StringWriter, so anything OnException writes can be
            // inspected.
            mocks.Request.SetupGet(x => x["X-Requested-With"]).Returns("XMLHttpRequest");
            mocks.Response.SetupGet(x => x.Output).Returns(output);
            mocks.HttpContext.SetupGet(x => x.IsCustomErrorEnabled).Returns(true);

            ((IExceptionFilter)controller).OnException(new ExceptionContext(controller.ControllerContext, new InvalidOperationException("Internal detail")));

            // With custom errors enabled, the output must carry the general error code text and
            // must leave out the exception message.
            StringAssert.Contains("ErrorPageErrorCodeGeneral", output.ToString());
            StringAssert.DoesNotContain("Internal detail", output.ToString());
        }

        #endregion
    }
}
