/*
 * Exposes a Ping action that creates a CommonServiceClient for the request. It hands that client
 * to the base controller's Ping, along with a thread manager from ServiceLocator and the optional
 * sleep and routing arguments.
 */
using System.Web.Routing;
using System.Web.Mvc;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        //This method is used for ping purposes
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            using(var service = new  CommonServiceClient())
            {
                base.Ping(
                    ServiceLocator.GetService<Threading.IThreadManager>(), service, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            // The action writes no content; EmptyResult is returned after the client has been
            // disposed.
            return new EmptyResult();
        }
    }
}
