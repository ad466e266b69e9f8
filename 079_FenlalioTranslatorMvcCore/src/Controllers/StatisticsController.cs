/*
 * An MVC controller that adds no members of its own, so every action comes from its generated base
 * class.
 */
using System.Web.Mvc;
using Fenlalio.Translator.Mvc.Core.Controllers.Generated;

namespace Fenlalio.Translator.Mvc.Core.Controllers {
    public class StatisticsController : StatisticsControllerGenerated {
    }
}
