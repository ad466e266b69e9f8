/*
 * Redirects from an access error page back to the return page stored in the model, or to the
 * application root when that address isn't local.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
    public class AccessErrorPageController : AccessErrorPageControllerGenerated
    {
        protected override ActionResult BackToPageInternal()
        {
            var returnPage = Model.ReturnPage.Value;
            // Url.IsLocalUrl returns false for absolute URLs and for null or empty values, so any
            // of these redirects to the root.
            if (!Url.IsLocalUrl(returnPage))
            {
                return Redirect(Url.Content("~/"));
            }

            return Redirect(returnPage);
        }
    }
}
