/*
 * The test calls the footer widget's private GetListItem by reflection with a help center item,
 * then checks that the list item's only child is a link carrying the item's Href. The controller
 * is a Moq mock of the base class with its real members, given an HttpContext so that
 * request-based work inside the call can run.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
using Fenlalio.CommonLibrary.MvcLib.StaticContent;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Moq;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.MvcBase.Tests
{
    /// <summary>
    /// The standard footer lists the help center among its links; its list item shows the link.
    /// </summary>
    [TestFixture]
    public class FooterWidgetTests
    {
        [Test]
        public void TheHelpCenterItemShowsItsLink()
        {
            // With CallBase set, the real base members run; the two mocks are passed to the base
            // constructor.
            var controller = new Mock<MVCControllerBase>(new Mock<IModelStorage>().Object, new Mock<IStaticContentHelper>().Object) { CallBase = true }.Object;
            var context = new HttpContext(new HttpRequest("", "http://localhost/Common/Home/Index", ""), new HttpResponse(new StringWriter()));
            controller.ControllerContext = new ControllerContext(new HttpContextWrapper(context), new RouteData(), controller);
            // Built without its constructor, which looks up the skin's renderer.
            var widget = (MVCViewFooterWidget)FormatterServices.GetUninitializedObject(typeof(MVCViewFooterWidget));
            // This is the only field the test sets on the widget; every other field keeps its
            // default.
            widget.Controller = controller;
            var helpCenter = new FooterBarItem { FooterItemType = FooterItemType.PublicHelp, TranslatorSentenceCode = "Global.Widgets.PublicHelp", TranslatorFallBackLabel = "Public", Href = "http://help.example.com/en" };

            // The second argument of GetListItem is passed as null.
            var li = (MVCViewListItem)typeof(MVCViewFooterWidget).GetMethod("GetListItem", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(widget, new object[] { helpCenter, null });

            // Single fails unless the list item has exactly one child, and the cast fails if that
            // child is not a link.
            Assert.AreEqual("http://help.example.com/en", ((MVCViewLink)li.ChildElements.Single()).Href.Value);
        }
    }
}
