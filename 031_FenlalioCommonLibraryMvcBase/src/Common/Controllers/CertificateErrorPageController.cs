/*
 * Extends a generated certificate-error page controller so that its link shows a "See you soon"
 * blocking message, and going back redirects to the configured sign-out address.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
    public class CertificateErrorPageController : CertificateErrorPageControllerGenerated
    {
        public override void InitializeLnkP3GenElement()
        {
            base.InitializeLnkP3GenElement();
            // Index 0 puts this trigger ahead of those the base initialization added.
            _lnkLnkP3Gen.OnClick.Insert(0, new MVCViewElementJavascriptTrigger
            {
                Javascript = string.Format("BlockMessageWithImage('{0}', true)", GetGlobalSentenceValue("Global.Actions.SeeYouSoon", "See you soon..."))
            });
        }

        protected override ActionResult BackToPageInternal()
        {
            string logoutUrl = System.Configuration.ConfigurationManager.AppSettings["STSLogOut"];
            logoutUrl += "?currentLanguage=" + CurrentUserContext.CurrentLanguage;
            // Encoding keeps characters such as & or ? in the return page from breaking this query
            // string.
            logoutUrl += "&ReturnUrl=" + Server.UrlEncode(Model.ReturnPage.Value);

            return Redirect(logoutUrl);
        }

    }
}
