/*
 * Exposes a Ping action that hands a tests service proxy to the inherited Ping, together with the
 * thread manager from the service locator and every optional sleep and routing flag.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.ReferenceData.Services.Contracts.Tests;

namespace Fenlalio.ReferenceData.Mvc.Tests.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(
            int? feSleep,
            int? beSleep,
            bool? goToBE,
            int? dbSleep,
            bool? goToDB)
        {
            // The using block disposes the proxy once base Ping returns.
            using (var proxy = new TestsServiceClient())
            {
                base.Ping(ServiceLocator.GetService<CommonLibrary.Threading.IThreadManager>(), proxy, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            return new EmptyResult();
        }
    } // TestController
} // Fenlalio.ReferenceData.Mvc.Tests.Controllers
