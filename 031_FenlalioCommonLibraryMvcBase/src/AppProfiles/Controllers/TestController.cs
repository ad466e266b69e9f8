/*
 * Forwards a Ping request, with its optional sleep and routing arguments, a thread manager from
 * the service locator and a new app-profiles service client, to the base Ping.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The client is disposed when base Ping returns or throws.
            using (var appProfSrvClnt = new AppProfilesServiceClient())
            {
                base.Ping(Fenlalio.CommonLibrary.AOP.ServiceLocator.GetService<Fenlalio.CommonLibrary.Threading.IThreadManager>(),
                          appProfSrvClnt, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            return new EmptyResult();
        }
    }
}
