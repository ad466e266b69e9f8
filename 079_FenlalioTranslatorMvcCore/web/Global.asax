<%@ Application Language="C#" %>
<%@ Import Namespace="System.Web.Mvc" %>
<%@ Import Namespace="System.Web.Routing" %>
<script runat="server">
    // The Translator web application's routes: {controller}/{action}/{id} over the controllers of
    // Fenlalio.Translator.Mvc.Core (Test, LanguageManagement, SentenceManagement, ...).
    void Application_Start(object sender, EventArgs e)
    {
        RouteTable.Routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
        RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
            new { controller = "LanguageManagement", action = "Index", id = UrlParameter.Optional },
            new[] { "Fenlalio.Translator.Mvc.Core.Controllers" });
    }
</script>
