using System.Text.RegularExpressions;
using System.Web.Mvc;
using Fenlalio.Receiver.Mvc.Core.Controllers;
using Fenlalio.Receiver.Mvc.Core.Models;
using NUnit.Framework;

namespace Fenlalio.Receiver.Mvc.Tests
{
    [TestFixture]
    public class HomeControllerTests
    {
        // The site's home page (the empty URL routes to Core/Home/Default).
        [Test]
        public void Default_ShowsTheDefaultViewWithAHomeModel()
        {
            var web = new WebRequestHarness();

            var result = web.Execute(new HomeController(), "Core", "Home", "Default") as ViewResult;

            Assert.IsNotNull(result);
            Assert.AreEqual("Default", result.ViewName);
            Assert.IsInstanceOf<HomeModel>(result.ViewData.Model);
        }

        // Core/Home/IntegrationTest pings every service the site uses; none runs here, so each of the
        // nine rows reports Fail with its error and the table is still closed.
        [Test]
        public void IntegrationTest_ServicesDown_EveryServiceRowFailsAndTheTableCloses()
        {
            var web = new WebRequestHarness();

            web.Execute(new HomeController(), "Core", "Home", "IntegrationTest");

            string page = web.Output.ToString();
            Assert.AreEqual(9, Regex.Matches(page, @"\.Result style=""backgrouncolor:black;color:red"">Fail</td>").Count, page);
            StringAssert.DoesNotContain(">Success</td>", page);
            StringAssert.Contains("<td id=FenlalioReceiver.ICoreService>", page);
            StringAssert.EndsWith("</table>", page.TrimEnd());
        }
    }
}
