/*
 * Closes the warning page by writing a script tag that calls POTWarningPageUnblock into the
 * response, then returns an empty action result.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Controllers
{
    public class POTWarningPageController : Fenlalio.CommonLibrary.MvcBase.Logging.Controllers.Generated.POTWarningPageControllerGenerated
    {

		protected override ActionResult CloseInternal()
		{
			using (HtmlTextWriter __h = this.CreateHtmlTextWriter())
			{

								__h.Write("<script language=\"javascript\">POTWarningPageUnblock();</script>");
			}
			// EmptyResult writes nothing itself, so the script emitted above is this action's own
			// output.
			return new EmptyResult();
		}
    }
}
