/*
 * Overrides hooks of the generated business-card controller. The download action checks whether
 * the selected document is available. If it is, the action writes a redirect to its archive URL;
 * if not, it posts the returned message to the panel. The two link initializers let the base set
 * up each link element and then replace its text with the disqualified-supplier reason.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers
{
	public class CompanyBusinessCardsController : Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers.Generated.CompanyBusinessCardsControllerGenerated
	{
        /// <summary>
        /// Redirects the user to the archive URL of the document when it is available; otherwise shows a message in the panel.
        /// </summary>
        /// <returns>EmptyResult</returns>
        protected override System.Web.Mvc.ActionResult DownloadFenlalioTrustDocumentInternal()
        {
            // With no file id selected, nothing is written and no message is added; the action
            // just returns an empty result.
            if (DownloadFenlalioTrustDocumentFileId != null)
            {
                Fenlalio.CommonLibrary.Messages.MessageType messageType = Fenlalio.CommonLibrary.Messages.MessageType.Info;
                string errorMessageWithDetails = null;

                // The call assigns both out parameters, so the starting Info and null values are
                // replaced before the else branch uses them.
                if (Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper.DocumentAvailableWithMessage(DownloadFenlalioTrustDocumentFileId.Value, null, out messageType, out errorMessageWithDetails))
                {
                    // The redirect is written straight to the response through a writer that is
                    // disposed after writing. The action still returns EmptyResult, so MVC adds no
                    // view output of its own.
                    using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
                        WriteRedirectToUrl(
                            writer,
                            Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(DownloadFenlalioTrustDocumentFileId.Value));
                }
                else
                {
                    AddMessageToPanel(messageType, errorMessageWithDetails);
                }
            }

            return new System.Web.Mvc.EmptyResult();
        }

        public override void InitializeInabilityLinkElement()
        {
            // The base runs first, so this text replaces whatever text the base initializer gave
            // the link.
            base.InitializeInabilityLinkElement();

            _lnkInabilityLink.Text = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.DisqualifiedSupplierReason;
        }

        public override void InitializeInabilityLink2Element()
        {
            // The second link follows the same order: base setup first, then the same reason text.
            base.InitializeInabilityLink2Element();

            _lnkInabilityLink2.Text = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.DisqualifiedSupplierReason;
        }
	}
}
