using System.Collections.Specialized;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.StaticContent;
using Moq;

namespace Fenlalio.Practices.Mvc.Tests
{
    public static partial class TestsHelper
    {
        /// <summary>
        /// Gives the controller a mocked HTTP context: the request answers the query string (and
        /// an empty form), the context answers the session, and the route data names the
        /// controller and action. The mocks are returned so tests can add setups.
        /// </summary>
        public static MVCMocks MockForTesting(Controller ctrl, string controllerName, string actionName, HttpSessionStateBase session, NameValueCollection queryString)
        {
            var mocks = new MVCMocks
            {
                HttpContext = new Mock<HttpContextBase>(),
                Request = new Mock<HttpRequestBase>(),
                Response = new Mock<HttpResponseBase>()
            };
            mocks.Request.SetupGet(x => x.QueryString).Returns(queryString);
            mocks.Request.SetupGet(x => x.Form).Returns(new NameValueCollection());
            mocks.HttpContext.SetupGet(x => x.Request).Returns(mocks.Request.Object);
            mocks.HttpContext.SetupGet(x => x.Response).Returns(mocks.Response.Object);
            mocks.HttpContext.SetupGet(x => x.Session).Returns(session);

            var routeData = new RouteData();
            routeData.Values["controller"] = controllerName;
            routeData.Values["action"] = actionName;
            ctrl.ControllerContext = new ControllerContext(mocks.HttpContext.Object, routeData, ctrl);
            return mocks;
        }

        /// <summary>
        /// Installs the mocked service locator as <see cref="ServiceLocator.Instance"/>, answering
        /// a loose IStaticContentHelper mock, so controllers built without one find it there.
        /// Undo it with <see cref="RemoveMockedServiceLocator"/>.
        /// </summary>
        public static void SetUpStaticContentHelper()
        {
            _mockedServiceLocator.Setup(x => x.GetService<IStaticContentHelper>())
                .Returns(new Mock<IStaticContentHelper>().Object);
            ServiceLocator.Instance = _mockedServiceLocator.Object;
        }
    }
}
