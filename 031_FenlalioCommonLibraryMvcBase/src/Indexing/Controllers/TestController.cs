/*
 * Serves a Ping action that opens an indexing service client and passes it, the thread manager and
 * the optional sleep and routing values to the other Ping overload, then returns an empty
 * response.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Indexing;
using Fenlalio.CommonLibrary.Threading;

namespace Fenlalio.CommonLibrary.MvcBase.Indexing.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client once the call returns or throws.
            using (var client = new IndexingServiceClient())
            {
                Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            return new EmptyResult();
        }
    }
}
