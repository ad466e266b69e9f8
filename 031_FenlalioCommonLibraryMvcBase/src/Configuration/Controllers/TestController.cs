/*
 * Exposes a Ping action that opens a configuration service client and hands it to the inherited
 * Ping helper, together with the thread manager from the service locator and the sleep and routing
 * options. The client is disposed after the helper returns, and the action returns an empty
 * result.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            using (ConfigurationServiceClient client = new ConfigurationServiceClient())
            {
                Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            return new EmptyResult();
        }
    }
}
