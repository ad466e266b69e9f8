/*
 * Serves a Ping action that opens a receiver service client and passes it, with a thread manager
 * from the service locator and all the optional arguments, to another Ping overload; the response
 * body is always empty.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Threading;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client whether the inner Ping returns or throws.
            using (var vortalreceiver = new VortalreceiverServiceClient())
            {                
                this.Ping(ServiceLocator.GetService<IThreadManager>(), vortalreceiver, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            return new EmptyResult();
        }
    }
}
