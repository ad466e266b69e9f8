/*
 * Exposes a Ping action that opens an EventsServiceClient and passes it to the base class's Ping,
 * together with the IThreadManager from the service locator and the optional sleep and routing
 * parameters. It then returns an empty response.
 */
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Events;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Threading;

namespace Fenlalio.CommonLibrary.MvcBase.Events.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool?goToDB)
        {            
            // The using block disposes the client once the base Ping returns, even if that call
            // throws.
            using (EventsServiceClient client = new EventsServiceClient())
            {              
                base.Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
         

            return new EmptyResult();
        }
    }
}
