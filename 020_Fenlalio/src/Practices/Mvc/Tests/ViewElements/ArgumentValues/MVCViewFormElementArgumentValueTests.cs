/*
 * Checks the script text a form-element argument value writes for a named argument. The value
 * reads the mocked element's form-value id and jQuery method. It is written once as a GET
 * query-string fragment and once as a POST object member, and each result is compared with the
 * exact expected string.
 */
using System;
using System.Web.Mvc;
using NUnit.Framework;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Practices.Mvc.Tests.Controllers;
using Moq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.Practices.Mvc.Tests.ViewElements.ArgumentValues
{
    [TestFixture]
    public class MVCViewFormElementArgumentValueTests
    {
        [Test]
        public void WriteValue()
        {
            MVCViewFormElementArgumentValue formValueArg = new MVCViewFormElementArgumentValue();
            MVCViewArgument arg = new MVCViewArgument();
            arg.Name = "Arg1";
            arg.Value = formValueArg;

            Mock<MVCViewElement> mockElem = Helper.CreateMockViewElement();

            // Element is a delegate, so the element is looked up each time the value is written
            // rather than when it is assigned.
            formValueArg.Element = () => mockElem.Object;

            var actual1 = Helper.WriteArgumentValue(formValueArg, arg, true, true, HttpVerbs.Get);
            // For GET the name and '=' form a quoted string literal that is joined to the encoded
            // element value with '+'.
            var expected1 = "'Arg1=' + encodeURIComponent($('#formValueId').formValueMethod())";
            Assert.AreEqual(expected1, actual1);


            var actual2 = Helper.WriteArgumentValue(formValueArg, arg, true, true, HttpVerbs.Post);
            // For POST the output is an unquoted key followed by a colon.
            var expected2 = "Arg1: encodeURIComponent($('#formValueId').formValueMethod())";
            Assert.AreEqual(expected2, actual2);
        }
    }
}
