/*
 * Exposes a diagnostic ping endpoint that passes its optional delay and routing settings to the
 * shared base Ping, using a documents service client.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    /// <summary>Action Controller Class - TestController. 
    /// Used for test Controller.</summary>
    public class TestController : FenlalioControllerBase
    {
        /// <summary>Pings the documents service.</summary>
        /// <param name="feSleep">Fe Sleep.</param>
        /// <param name="beSleep">Be Sleep.</param>
        /// <param name="goToBE">True if User want to go to the be.</param>
        /// <param name="dbSleep">Db Sleep.</param>
        /// <param name="goToDB">True if User want to go to the db.</param>
        /// <returns>Empty Controller Result.</returns>
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The client lives only for the ping call and is disposed when the block exits.
            using (var documentsServiceClient = new DocumentsServiceClient())
            {
                // The thread manager comes from the service locator, and all five optional
                // arguments are passed on unchanged, including nulls.
                base.Ping(ServiceLocator.GetService<IThreadManager>(), documentsServiceClient, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            // An empty result is returned whatever the ping did.
            return new EmptyResult();
        }
    }
}
