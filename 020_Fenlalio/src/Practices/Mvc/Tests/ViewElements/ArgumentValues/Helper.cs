/*
 * Test utilities for argument values. One captures what an argument value writes into a string.
 * The other builds a loose Moq view element that returns fixed form-value id, jQuery method and
 * default CSS class strings, so tests can compare the generated script text exactly.
 */
using System.IO;
using System.Web.Mvc;
using Moq;
using Moq.Protected;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.Practices.Mvc.Tests.ViewElements.ArgumentValues
{
    public static class Helper
    {
        public static string WriteArgumentValue(IMVCViewArgumentValue argValue, MVCViewArgument arg, bool writeArgumentName, bool isClientSide, HttpVerbs method)
        {            
            // WriteValue writes into the StringWriter, and its whole content is returned before
            // the writer is disposed.
            using (StringWriter sw = new StringWriter())
            {
                argValue.WriteValue(arg, sw, writeArgumentName, isClientSide, method);
                return sw.ToString();
            }
        }

        public static Mock<MVCViewElement> CreateMockViewElement()
        {
            Mock<MVCViewElement> mockViewElement = new Mock<MVCViewElement>(MockBehavior.Loose);
            mockViewElement.Setup(obj => obj.GetFormValueId())
                .Returns("formValueId");
            mockViewElement.Setup(obj => obj.GetFormValueJQueryMethod())
                .Returns("formValueMethod()");
            // DefaultCssClass is not public, so it is set up through Moq.Protected by its property
            // name, and a misspelled name fails only at run time.
            mockViewElement.Protected().SetupGet<string>("DefaultCssClass")
                .Returns("defaultCss");
            return mockViewElement;
        }
    }
}
