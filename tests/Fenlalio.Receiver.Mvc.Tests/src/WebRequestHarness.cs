using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
using Fenlalio.CommonLibrary.MvcLib.StaticContent;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Threading;
using Moq;

namespace Fenlalio.Receiver.Mvc.Tests
{
    /// <summary>
    /// One request to a controller as the Receiver site routes it: the MVC action invoker picks the
    /// action named in the route data, runs the controller's filters and binds the action's arguments
    /// from the query string and the form; the ActionResult is kept instead of executed (the views are
    /// not here). The HTTP context is mocked; the model storage, thread manager and static content come
    /// from a mocked service locator, as the site's Spring objects give them.
    /// </summary>
    public class WebRequestHarness
    {
        public readonly NameValueCollection Query = new NameValueCollection();
        public readonly NameValueCollection Form = new NameValueCollection();
        public readonly StringWriter Output = new StringWriter();
        public readonly Dictionary<string, object> Session = new Dictionary<string, object>();
        public readonly Mock<IModelStorage> ModelStorage = new Mock<IModelStorage>();
        public ActionResult Result;

        static WebRequestHarness()
        {
            // Under Mono, System.Web's runtime takes over the configuration system when it starts and
            // reads the appSettings of the web root's Web.config. Here it starts now and gets the site's
            // settings that App.config holds.
            var siteSettings = new NameValueCollection(ConfigurationManager.AppSettings);
            var appPath = HttpRuntime.AppDomainAppVirtualPath;
            foreach (string key in siteSettings)
                ConfigurationManager.AppSettings[key] = siteSettings[key];
        }

        public WebRequestHarness()
        {
            var locator = new Mock<IServiceLocator>();
            locator.Setup(l => l.GetService<IModelStorage>()).Returns(ModelStorage.Object);
            locator.Setup(l => l.GetService<IThreadManager>()).Returns(new Mock<IThreadManager>().Object);
            locator.Setup(l => l.GetService<IStaticContentHelper>()).Returns(new Mock<IStaticContentHelper>().Object);
            ServiceLocator.Instance = locator.Object;
            // Global.asax's Session_Start gives each session a visitor's user context (empty user code)
            // with the site's skin; the visitor's resources come from the site's resource folder
            // (credit settings of the actions: none, so every action may run).
            var user = new UserContext("127.0.0.1", "session1", "", "", "");
            user.OriginalSkinCode = "FenlalioGov";
            Session["UserContext"] = user;
        }

        /// <summary>
        /// A request for area/controller/action; with a model key the model comes from the storage.
        /// </summary>
        public ActionResult Execute(IController controller, string area, string controllerName, string action, string httpMethod = "GET")
        {
            var request = new Mock<HttpRequestBase>();
            request.SetupGet(r => r.QueryString).Returns(Query);
            request.SetupGet(r => r.Form).Returns(Form);
            request.SetupGet(r => r.Headers).Returns(new NameValueCollection());
            request.SetupGet(r => r.ServerVariables).Returns(new NameValueCollection());
            request.SetupGet(r => r.Cookies).Returns(new HttpCookieCollection());
            request.Setup(r => r[It.IsAny<string>()]).Returns((string k) => Form[k] ?? Query[k]);
            request.SetupGet(r => r.HttpMethod).Returns(httpMethod);
            request.SetupGet(r => r.Url).Returns(new Uri("http://localhost/" + area + "/" + controllerName + "/" + action));
            request.SetupGet(r => r.Files).Returns(new Mock<HttpFileCollectionBase>().Object);
            var response = new Mock<HttpResponseBase>();
            response.SetupGet(r => r.Output).Returns(Output);
            response.Setup(r => r.Write(It.IsAny<string>())).Callback((string s) => Output.Write(s));
            var session = new Mock<HttpSessionStateBase>();
            session.Setup(s => s[It.IsAny<string>()]).Returns((string k) => Session.ContainsKey(k) ? Session[k] : null);
            session.SetupSet(s => s[It.IsAny<string>()] = It.IsAny<object>()).Callback((string k, object v) => Session[k] = v);
            session.SetupGet(s => s.SessionID).Returns("session1");
            var server = new Mock<HttpServerUtilityBase>();
            server.Setup(s => s.HtmlDecode(It.IsAny<string>())).Returns((string s) => HttpUtility.HtmlDecode(s));
            var context = new Mock<HttpContextBase>();
            context.SetupGet(c => c.Request).Returns(request.Object);
            context.SetupGet(c => c.Response).Returns(response.Object);
            context.SetupGet(c => c.Session).Returns(session.Object);
            context.SetupGet(c => c.Server).Returns(server.Object);
            context.SetupGet(c => c.Items).Returns(new Dictionary<object, object>());
            context.SetupGet(c => c.Application).Returns(new Mock<HttpApplicationStateBase>().Object);

            var routeData = new RouteData();
            routeData.Values["controller"] = controllerName;
            routeData.Values["action"] = action;
            routeData.DataTokens["area"] = area;
            var values = new NameValueCollection(Query);
            values.Add(Form);
            ((Controller)controller).ValueProvider = new NameValueCollectionValueProvider(values, CultureInfo.InvariantCulture);
            ((Controller)controller).ActionInvoker = new KeepResultInvoker(this);
            controller.Execute(new RequestContext(context.Object, routeData));
            return Result;
        }

        /// <summary>
        /// Stores a model under a key, as an earlier request of the screen left it, and sends the key.
        /// </summary>
        public void UseModel(string modelKey, Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase model)
        {
            Query["mkey"] = modelKey;
            ModelStorage.Setup(s => s.Get(modelKey, It.IsAny<Controller>(), It.IsAny<bool>())).Returns(model);
        }

        private class KeepResultInvoker : ControllerActionInvoker
        {
            private readonly WebRequestHarness _owner;

            public KeepResultInvoker(WebRequestHarness owner)
            {
                _owner = owner;
            }

            protected override void InvokeActionResult(ControllerContext controllerContext, ActionResult actionResult)
            {
                _owner.Result = actionResult;
            }
        }
    }
}
