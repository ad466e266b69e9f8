using System.Web.Mvc;

namespace Fenlalio.Translator.Mvc.Core.Controllers
{
    /// <summary>
    /// A Controller agregating all flows needed for TranslationManagement related activities.
    /// </summary>
    public class TranslationManagementController : Fenlalio.Translator.Mvc.Core.Controllers.Generated.TranslationManagementControllerGenerated
    {
    }
}
