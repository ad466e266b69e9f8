/*
 * Exposes a Ping action that passes its optional sleep durations and hop flags, with a thread
 * manager from the service locator, to the shared Ping routine and returns an empty result.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Services.Contracts.Tests;
using Fenlalio.CommonLibrary.Threading;

namespace Fenlalio.CommonLibrary.MvcBase.Tests.Controllers
{
    public class TestController : MvcLib.Controllers.FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the service client as soon as Ping returns or throws.
            using (TestsServiceClient serviceClient = new TestsServiceClient())
            {
                this.Ping(ServiceLocator.GetService<IThreadManager>(), serviceClient, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            return new EmptyResult();
        }
    }
}
