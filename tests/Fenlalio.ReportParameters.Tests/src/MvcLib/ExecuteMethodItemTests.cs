// ExecuteMethodItem (032) as a screen queues it: a jQuery method called on an element.
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using NUnit.Framework;

namespace Fenlalio.ReportParameters.Tests
{
    [TestFixture]
    public class ExecuteMethodItemTests
    {
        // Once System.Web's runtime starts under Mono (reading HttpRuntime starts it), the settings
        // are the web root's; App.config's (the service locator the other fixtures use) are copied
        // over to them.
        [TestFixtureSetUp]
        public void UseAppConfigSettings()
        {
            var settings = new NameValueCollection(ConfigurationManager.AppSettings);
            var appPath = HttpRuntime.AppDomainAppVirtualPath;
            foreach (string key in settings)
                ConfigurationManager.AppSettings[key] = settings[key];
        }

        [Test]
        public void TheArgumentsAddedAreWrittenInTheCall()
        {
            var item = new ExecuteMethodItem { ElementId = "row1", MethodName = "toggleClass" };
            item.Arguments.Add(new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("active") });
            item.Arguments.Add(new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("true"), ValueType = MVCViewArgumentValueType.Number });
            var text = new StringWriter();

            item.RenderItem(new HtmlTextWriter(text));

            Assert.AreEqual("$('#row1').toggleClass('active',true);", text.ToString());
        }
    }
}
