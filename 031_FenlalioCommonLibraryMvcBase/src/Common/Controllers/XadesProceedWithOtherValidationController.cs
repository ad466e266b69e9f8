using System.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
    public class XadesProceedWithOtherValidationController : XadesProceedWithOtherValidationControllerGenerated
    {

        public override void InitializeSeeSmartyForMoreInfoLinkElement()
        {
            base.InitializeSeeSmartyForMoreInfoLinkElement();
            // The generated Href is a format pattern: slot {0} takes the help site base URL from
            // app settings and {1} the certificate page name. A missing FenlalioHelpPublicBaseURL
            // key leaves that part of the link empty.
            _lnkSeeSmartyForMoreInfoLink.Href =
                new MvcLib.Expressions.StringValueWrapper(string.Format(_lnkSeeSmartyForMoreInfoLink.Href.Value,
                    ConfigurationManager.AppSettings["FenlalioHelpPublicBaseURL"],
                    CommonLibrarySentences.CommonMessages.CertificateWIKI.Value));
        }

        protected override ActionResult AccepetedInternal()
        {
            if (Model.FromDocumentEdit.HasValue)
            {
                if (Model.FromDocumentEdit.Value == true)
                {
                    // Closes the modal and runs AcceptedOtherValidation on the document editor
                    // identified by CallerModelKey.
                    return CloseModalAndCallOpenerAction("Documents", "DocumentEdit", "AcceptedOtherValidation", Model.CallerModelKey.Value, null, false);
                }
            }

            // Used when FromDocumentEdit is null or false, so a dialog whose caller flag was never
            // set returns to the document uploader rather than the editor.
            return CloseModalAndCallOpenerAction("Documents", "DocumentUploader", "AcceptedOtherValidation", Model.CallerModelKey.Value, null, false);
        }
    }
}
