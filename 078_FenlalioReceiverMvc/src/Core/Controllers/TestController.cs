/*
 * Exposes a Ping action that passes its optional sleep and routing flags, a core service client
 * and the located thread manager to the inherited Ping, then returns an empty response.
 */
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Entities.Core;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.SOA;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Threading;

namespace Fenlalio.Receiver.Mvc.Core.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public System.Web.Mvc.ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The client is disposed when the using block ends, after the base Ping returns.
            using (CoreServiceClient svc = new CoreServiceClient())
            {
                base.Ping(ServiceLocator.GetService<IThreadManager>(), svc, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            return new System.Web.Mvc.EmptyResult();
        }
    }
}
