/*
 * Fills in the certificate help link after the generated base has initialised it.
 */
using System.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
    public class XadesUnableToValidateCertificateController : XadesUnableToValidateCertificateControllerGenerated
    {
        public override void InitializeSeeSmartyForMoreInfoLinkElement()
        {
            base.InitializeSeeSmartyForMoreInfoLinkElement();
            // The Href set by the base is used as a format template: {0} receives the
            // FenlalioHelpPublicBaseURL app setting and {1} the CertificateWIKI sentence, so the
            // base call must come first.
            _lnkSeeSmartyForMoreInfoLink.Href = new StringValueWrapper(string.Format(_lnkSeeSmartyForMoreInfoLink.Href.Value,
                 ConfigurationManager.AppSettings["FenlalioHelpPublicBaseURL"],
                 CommonLibrarySentences.CommonMessages.CertificateWIKI.Value));
        }
    }
}
