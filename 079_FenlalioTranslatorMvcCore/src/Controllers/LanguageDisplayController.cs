/*
 * Extends the generated controller: the init request names the language by IndexId, and once the
 * base fills the model, both language fields turn read-only and a flag image URL is fetched from
 * the archive.
 */
using System.Web;
using System.Web.Mvc;

namespace Fenlalio.Translator.Mvc.Core.Controllers
{
    public class LanguageDisplayController : Generated.LanguageDisplayControllerGenerated
    {

        protected override void FillInitModelRequestMessage(Services.Contracts.Core.InitLanguageDisplayModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);

            // Set after the base call, so IndexId takes the place of any language the base put in.
            req.LanguageId = this.IndexId;
        }

        protected override void FillModel(Services.Contracts.Core.InitLanguageDisplayModelResponseMessage resp)
        {
            base.FillModel(resp);
            Model.LanguageToDisplay.IsEnabled = false;
            Model.FallBackLanguage.IsEnabled = false;

            // With no flag hash no archive lookup is made and ImageServletURL stays as the base
            // fill left it.
            if (this.Model.LanguageToDisplay.Value.FlagImageHash.HasValue)
            {
                AlneDex.Archive.Client.ClientArchive archive = new AlneDex.Archive.Client.ClientArchive();
                this.Model.ImageServletURL.Value = archive.RetrievePublicFileURI(this.Model.LanguageToDisplay.Value.FlagImageHash.Value, "");
            }
        }


        
    }
}
