/*
 * Sets up a Web Forms view engine whose master, area view and partial view lookups also search the
 * Skins and root Shared folders.
 */
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcLib.Theming
{
    public class FenlalioThemeViewEngine : WebFormViewEngine
    {
        public FenlalioThemeViewEngine()
        {
            MasterLocationFormats = new[]{
                    "~/Skins/{0}.master",
                    "~/Shared/{0}.master"
                };

            // {0} is the view name, {1} the controller and {2} the area. Entries are tried in
            // array order, so an area's own Views folders are searched before the root Shared
            // folder.
            AreaViewLocationFormats = new[] {
                    "~/Areas/{2}/Views/{1}/{0}.aspx",
                    "~/Areas/{2}/Views/{1}/{0}.ascx",
                    "~/Areas/{2}/Views/Shared/{0}.aspx",
                    "~/Areas/{2}/Views/Shared/{0}.ascx",
                    "~/Shared/{0}.ascx",
                    "~/Shared/{0}.aspx"
                };

            PartialViewLocationFormats = new[] {
                    "~/Shared/{0}.ascx",					
                    "~/Shared/{0}.aspx",					
					"~/Views/{1}/{0}.ascx",
					"~/Areas/Shared/Views/{0}.ascx"
				};
        }
    }
}
