using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Controllers
{
    /// <summary>
    /// Controller for testing front end server.
    /// </summary>
    public class TestController : FenlalioControllerBase
    {

        /// <summary>
        /// This method pings the tested server. Optional sleeps and calls to the back end and database can be requested.
        /// </summary>
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The service client is disposed when the block ends, so it must not be kept by
            // anything the base ping leaves running.
            using (var client = new CoreServiceClient())
            {
                // Null arguments are passed on unchanged, so each sleep and back end or database
                // call is optional per request.
                base.Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            // The response body is always empty; a completed request is the only success signal.
            return new EmptyResult();
        }
    }
}
