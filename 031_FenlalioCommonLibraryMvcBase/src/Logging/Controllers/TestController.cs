/*
 * Exposes a Ping action that forwards its optional sleep and routing flags to the base Ping logic.
 * It returns an empty response.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Threading;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            using (var lg = new LoggingServiceClient())
            {
                // The thread manager comes from the service locator. The logging client stays open
                // only for the duration of this call, and all nullable arguments pass through
                // unchanged.
                Ping(ServiceLocator.GetService<IThreadManager>(), lg, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            return new EmptyResult();
        }
    }
}
