using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase;

namespace Fenlalio.Translator.Mvc
{
    /// <summary>
    /// Application entry point of the Translator web application. The base classes register the
    /// areas and these routes once at startup, swap in the themed view engine, build each session's
    /// user context from the signed-in principal and set it before each request.
    /// </summary>
    public class MvcApplication : AlneDexApplicationBase
    {
        protected override void RegisterRoutes(RouteCollection routes)
        {
            base.RegisterRoutes(routes);

            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            string[] namespaces = { "Fenlalio.Translator.Mvc.Core.Controllers" };
            Route route;
            // The empty URL maps to the language list in the Core area; the area token is set
            // after MapRoute because MapRoute has no parameter for it.
            route = routes.MapRoute("Home_Default", "", new { Controller = "LanguageManagement", Action = "Index" }, namespaces);
            route.DataTokens["area"] = "Core";

            routes.MapRoute(
                "Core1", "Core/{controller}/{action}/{objectid}",
                new { Controller = "LanguageManagement", action = "Index", ObjectId = UrlParameter.Optional }, namespaces).DataTokens["area"] = "Core";
            routes.MapRoute(
                "Core2", "Core/{controller}/{action}/{objectid}/{args}",
                new { Controller = "LanguageManagement", action = "Index", ObjectId = UrlParameter.Optional }, namespaces).DataTokens["area"] = "Core";

            // The Translator's global search controller replaces the common one of the same name,
            // so only the Translator's namespaces are named here.
            routes.MapRoute(
                "Globalsearch1", "Globalsearch/{controller}/{action}/{objectid}",
                new { Controller = "GlobalSearch", action = "Index", ObjectId = UrlParameter.Optional },
                new[] { "Fenlalio.Translator.Mvc.GlobalSearch.Controllers", "Fenlalio.Translator.Mvc.Globalsearch.Controllers" }).DataTokens["area"] = "Globalsearch";

            // The Translator's Common test controller replaces the common one; the other Common
            // screens (error page, help, ...) are the common library's.
            routes.MapRoute(
                "Common1", "Common/{controller}/{action}/{objectid}",
                new { Controller = "Test", action = "Ping", ObjectId = UrlParameter.Optional }, new { Controller = "Test" },
                new[] { "Fenlalio.Translator.Mvc.Common.Controllers" }).DataTokens["area"] = "Common";
            routes.MapRoute(
                "Common2", "Common/{controller}/{action}/{objectid}",
                new { Controller = "ErrorPage", action = "Index", ObjectId = UrlParameter.Optional },
                new[] { "Fenlalio.CommonLibrary.MvcBase.Common.Controllers" }).DataTokens["area"] = "Common";

            // The uploads (import of translations, garbage removal) open the common library's
            // Documents screens.
            routes.MapRoute(
                "Documents1", "Documents/{controller}/{action}/{objectid}",
                new { Controller = "DocumentAlternateUpload", action = "Index", ObjectId = UrlParameter.Optional },
                new[] { "Fenlalio.CommonLibrary.MvcBase.Documents.Controllers" }).DataTokens["area"] = "Documents";

            routes.MapRoute(
                "Tests1", "Tests/{controller}/{action}/{objectid}",
                new { Controller = "Test", action = "Ping", ObjectId = UrlParameter.Optional },
                new[] { "Fenlalio.Translator.Mvc.Tests.Controllers" }).DataTokens["area"] = "Tests";
        }
    }
}
