/*
 * Exposes a Ping action that passes its optional sleep and routing arguments to the base
 * controller's Ping. With them it passes a thread manager from the service locator and a new
 * communications client, then returns an empty response.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Threading;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client as soon as the base Ping returns or throws.
            using (CommunicationsServiceClient ws = new CommunicationsServiceClient())
            {
                base.Ping(ServiceLocator.GetService<IThreadManager>(), ws, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            return new EmptyResult();
        }
    }
}
