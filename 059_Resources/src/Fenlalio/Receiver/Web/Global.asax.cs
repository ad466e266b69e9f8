using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Theming;

namespace Fenlalio.Receiver.Web
{
    /// <summary>
    /// Application entry point: registers areas and routes once at startup, swaps in the themed
    /// view engine, and seeds each new session with a user context. MVCApplicationBase tells the
    /// model storage of the application's start and of each request and session.
    /// </summary>
    public class MvcApplication : MVCApplicationBase
    {

        public static void RegisterRoutes(RouteCollection routes)
        {
            // The upload applet files are ignored so they are served as static files instead of
            // being taken as controller/action paths.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            routes.IgnoreRoute("Areas/Documents/Views/DocumentUpload/UploadApplet.jar");
            routes.IgnoreRoute("Areas/Documents/Views/DocumentUpload/pbar-black.css");
            routes.IgnoreRoute("Areas/Documents/Views/DocumentUpload/UploadApplet.jnlp");
            string[] namespaces = { "Fenlalio.Receiver.Mvc.Core.Controllers", "Fenlalio.Receiver.Mvc.Documents.Controllers" };
            Route route;
            // The empty URL maps to Home/Default in the Core area; the area token is set after
            // MapRoute because MapRoute has no parameter for it.
            route = routes.MapRoute("Home_Default", "", new { Controller = "Home", Action = "Default" }, namespaces);
            route.DataTokens["area"] = "Core";
            //The default behaviour
            routes.MapRoute(
                "Core1", "Core/{controller}/{action}/{objectid}",
                new { Controller = "Home", action = "Default", ObjectId = UrlParameter.Optional }, new string[] { "Fenlalio.Receiver.Mvc.Core.Controllers" }).DataTokens["area"] = "Core";//Preapred for replaced controllers

            // The variant with a trailing args segment is a separate route, since ObjectId must be
            // present before args can follow.
            routes.MapRoute(
                    "Core2", "Core/{controller}/{action}/{objectid}/{args}",
                    new { Controller = "Home", action = "Default", ObjectId = UrlParameter.Optional }, new string[] { "Fenlalio.Receiver.Mvc.Core.Controllers" }).DataTokens["area"] = "Core";//Preapred for replaced controllers
            route = routes.MapRoute("SignatureDetail1", "SignatureDetail/{controller}/{action}/{objectid}",
                new { Controller = "Home", action = "Default", ObjectId = UrlParameter.Optional }, new string[] { "Fenlalio.Receiver.Mvc.Signaturedetail.Controllers" });
            route.DataTokens["area"] = "SignatureDetail";//Preapred for replaced controllers
            //The default behaviour

            routes.MapRoute(
                 "Tsaproxy1", "Tsaproxy/{controller}/{action}/{objectid}",
                 new { Controller = "Home", action = "Default", ObjectId = UrlParameter.Optional }, new string[] { "Fenlalio.Receiver.Mvc.Tsaproxy.Controllers" }).DataTokens["area"] = "Tsaproxy";//Preapred for replaced controllers
            routes.MapRoute(
                    "Tsaproxy2", "Tsaproxy/{controller}/{action}/{objectid}/{args}",
                    new { Controller = "Home", action = "Default", ObjectId = UrlParameter.Optional }, new string[] { "Fenlalio.Receiver.Mvc.Tsaproxy.Controllers" }).DataTokens["area"] = "Tsaproxy";
            routes.MapRoute(
                "Documents1", "Documents/{controller}/{action}/{objectid}",
                new { Controller = "Home", action = "Default", ObjectId = UrlParameter.Optional }, new string[] { "Fenlalio.Receiver.Mvc.Documents.Controllers" }).DataTokens["area"] = "Documents";//Preapred for replaced controllers

            routes.MapRoute(
                    "Documents2", "Documents/{controller}/{action}/{objectid}/{args}",
                    new { Controller = "Home", action = "Default", ObjectId = UrlParameter.Optional }, new string[] { "Fenlalio.Receiver.Mvc.Documents.Controllers" }).DataTokens["area"] = "Documents";//Preapred for replaced controllers
            
            //You wish to replace the whole log
            route = routes.MapRoute(
                "Logging1", "Logging/{controller}/{action}/{objectid}",
                new { Controller = "Home", action = "Default", ObjectId = UrlParameter.Optional }, new string[] { "Fenlalio.CommonLibrary.MvcBase.Logging.Controllers" });
            route.DataTokens["area"] = "Logging";
            // Grid and Tree have no literal prefix, so they sit after every prefixed route; routes
            // match in order and placed earlier they would take URLs meant for the area routes.
            routes.MapRoute(
                "Grid",
                "{controller}/{action}/{gridname}/{gridaction}/{pagenumber}/{increment}",
                new { Controller = "Home", action = "Default", GridName = "Dummy", GridAction = "GO_TO_PAGE", pageNumber = System.Web.Mvc.UrlParameter.Optional });

            routes.MapRoute(
                "Tree",
                "{controller}/{action}/{treename}/{treeaction}/{argument}",
                new { Controller = "Home", action = "Default", TreeName = "Dummy", TreeAction = "OPEN_NODE", argument = "0" });
        }

        protected override void Application_Start()
        {
            base.Application_Start();
            // Areas are registered before the routes below, so their own routes come first in the
            // table and win on any overlap.
            AreaRegistration.RegisterAllAreas();
            RegisterRoutes(RouteTable.Routes);
            // Clearing first leaves the themed engine as the only engine, so views are resolved
            // only through it.
            ViewEngines.Engines.Clear();
            ViewEngines.Engines.Add(new FenlalioThemeViewEngine());
        }

        protected override void Session_Start(object sender, EventArgs e)
        {
            var httpContext = new HttpSessionStateWrapper(Session);
            // The session id and user address are captured when the session starts; the
            // remaining fields start empty. The empty user code is the visitor's: the user
            // context takes the visitor's resources (ResourcesFolder) under it.
            var context = new UserContext(Request.UserHostAddress, Session.SessionID, "", "", "");
            context.OriginalSkinCode = "FenlalioGov";
            // The context is stored in the session bag under UserContext, where later requests
            // look it up.
            SessionHelper.SetValueOnBag(httpContext, BagValueKey.UserContext, context);
            base.Session_Start(sender, e);
            // Nobody signs in here: the screens' models are kept under the session id (the login
            // GUID of a session without one), so the model storage is told of it as of a sign-in.
            ServiceLocator.GetService<IModelStorage>().OnSignIn(Session.SessionID, Session.SessionID, context.UserName, context.UserCode);
        }

        protected override void Session_End(object sender, EventArgs e)
        {
            base.Session_End(sender, e);
            ServiceLocator.GetService<IModelStorage>().OnSignOut(Session.SessionID, Session.SessionID);
        }
    }
}
