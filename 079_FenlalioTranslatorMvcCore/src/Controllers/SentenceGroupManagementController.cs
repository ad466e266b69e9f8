/*
 * Concrete controller that takes all its behavior from the generated base.
 */
using Fenlalio.Translator.Mvc.Core.Controllers.Generated;

namespace Fenlalio.Translator.Mvc.Core.Controllers
{
    public class SentenceGroupManagementController : SentenceGroupManagementControllerGenerated
    {
    }
}
