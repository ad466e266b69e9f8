/*
 * Exposes a Ping action that opens a documents service client and passes it, a thread manager from
 * the service locator and the optional query values to the inherited Ping, then returns an empty
 * response.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.Receiver.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.Receiver.Mvc.Documents.Models;

namespace Fenlalio.Receiver.Mvc.Documents.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        #region Public Methods
        #region Ping
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client once the inherited Ping returns or throws.
            using (DocumentsServiceClient service = new DocumentsServiceClient())
            {
                base.Ping(ServiceLocator.GetService<IThreadManager>(), service, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            return new EmptyResult();
        }
        #endregion
        #endregion
    }
}
