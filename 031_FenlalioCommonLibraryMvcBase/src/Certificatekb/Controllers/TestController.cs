/*
 * Exposes a Ping action that opens a certificate service client and passes it, with the thread
 * manager and the optional sleep and routing values from the request, to the base Ping. It then
 * disposes the client and returns an empty response.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Controllers
{
    public class TestController : FenlalioControllerBase
    {

        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            using (var client = new CertificatekbServiceClient())
            {
                base.Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            return new EmptyResult();
        }
    }
}
