/*
 * A diagnostic Ping action: it passes a new SignaturedetailServiceClient, the IThreadManager from
 * ServiceLocator and its five nullable values to the Ping overload it inherits, then returns an
 * empty response.
 */
using System.Web;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.Receiver.Services.Contracts.Signaturedetail;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Threading;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;


namespace Fenlalio.Receiver.Mvc.Signaturedetail.Controllers {
    public class TestController : FenlalioControllerBase {

        public ActionResult Ping( int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB ) {
            // The using block disposes the client after Ping returns, even if Ping throws.
            using ( SignaturedetailServiceClient proxy = new SignaturedetailServiceClient() ) {
                Ping( ServiceLocator.GetService<IThreadManager>(), proxy, feSleep, beSleep, goToBE, dbSleep, goToDB );
            }


            return new EmptyResult();
        }
    }
}
