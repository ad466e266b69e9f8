/*
 * Exposes a Ping action that creates a CommonServiceClient, passes it, the IThreadManager from
 * ServiceLocator and all five optional arguments to a base Ping overload, disposes the client and
 * returns an empty result.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Common;

namespace Fenlalio.Translator.Mvc.Common.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            using (var client = new CommonServiceClient())
                Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);

            return new EmptyResult();
        }
    }
}
