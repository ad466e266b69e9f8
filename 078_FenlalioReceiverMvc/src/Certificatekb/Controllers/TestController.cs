/*
 * Exposes a Ping action that opens a Certificatekb service client and passes it, with a thread
 * manager from the service locator and the sleep and routing flags, to a seven-argument Ping
 * overload.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Controllers {
    public class TestController : FenlalioControllerBase {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB) {
            // The using block disposes the client once that overload returns or throws.
            using(var service = new CertificatekbServiceClient()) {
                Ping(ServiceLocator.GetService<IThreadManager>(), service, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            // Nothing is rendered, so the response body is empty.
            return new EmptyResult();
        }
    }
}
