/*
 * Emits an inline script that calls the client-side quickPreview function with the hovered
 * element's client id and a preview URL. Without an ApplicationName or a Controller,
 * MVCHelper.WriteUrl builds the URL from area, controller, action and arguments. Otherwise the URL
 * comes from the controller's screen-link lookup, and the arguments are appended after it.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewQuickPreviewTrigger : MVCViewElementHover
    {
        public string AreaName
        {
            get;
            set;
        }

        public string ControllerName
        {
            get;
            set;
        }

        public string ActionName
        {
            get;
            set;
        }

        public string ApplicationName
        {
            get;
            set;
        }

        public MVCControllerBase Controller { get; set; }
        public MVCViewArgumentCollection Arguments { get; set; }

        protected override void RenderInternal(MVCViewElement elem, HtmlTextWriter writer)
        {
            string quickPreviewImgUrl = Controller != null ? Controller.GenerateContentUrl("Images\\quick_preview.png") : null;

            if (string.IsNullOrEmpty(ApplicationName) || Controller == null)
            {
                writer.Write("<script type=\"text/javascript\"> quickPreview('" + elem.ClientId + "'" + ", ");
                MVCHelper.WriteUrl(writer, null, AreaName, ControllerName, ActionName, Arguments, true, null, false, null, ApplicationName, null);
                writer.Write(", null" + "); </script>");
                return;
            }

            // The screen key joins the three names with dots, so ApplicationName "Shop", AreaName
            // "Sales" and ControllerName "Orders" give "Shop.Sales.Orders". An empty lookup result
            // writes no script at all.
            string url = Controller.GetScreenLink(string.Format("{0}.{1}.{2}", ApplicationName, AreaName, ControllerName), ActionName);
            if (!string.IsNullOrEmpty(url))
            {
                writer.Write("<script type=\"text/javascript\"> quickPreview('" + elem.ClientId + "'" + ", '");
                writer.Write(url);
                writer.Write("'");
                MVCHelper.WriteArguments(writer, null, Arguments, null, true);
                writer.Write(", null" + "); </script>");
            }
        }
    }
}
