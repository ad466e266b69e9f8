/*
 * Exposes a Ping action that forwards the optional sleep durations and the goToBE/goToDB switches
 * to a Ping helper, together with a thread manager from the service locator and a new archive
 * service proxy.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Archive.Controllers
{
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.AOP;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Services.Contracts.Archive;
    using Fenlalio.CommonLibrary.Threading;

    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The proxy is disposed as soon as Ping returns.
            using (var proxy = new ArchiveServiceClient())
            {
                this.Ping(
                    ServiceLocator.GetService<IThreadManager>(),
                    proxy,
                    feSleep,
                    beSleep,
                    goToBE,
                    dbSleep,
                    goToDB);
            }

            return new EmptyResult();
        }
    }
}
