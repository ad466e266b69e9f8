/*
 * Overrides the generated continue step so that it redirects to the model's redirect URL, or to
 * the application root when that URL is not local.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Controllers
{
    public class PasswordAlertController : Generated.PasswordAlertControllerGenerated
    {
        protected override System.Web.Mvc.ActionResult ContinueInternal()
        {
            var redirectUrl = this.Model.RedirectUrl.Value;
            // UrlHelper.IsLocalUrl returns false for empty URLs and for absolute URLs to other
            // hosts, so those send the user to "~/".
            if (!this.Url.IsLocalUrl(redirectUrl))
            {
                return this.Redirect("~/");
            }
            return this.Redirect(redirectUrl);
        }
    }
}
