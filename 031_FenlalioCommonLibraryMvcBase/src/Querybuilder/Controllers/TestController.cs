/*
 * Exposes a Ping action that opens a Querybuilder service client and passes it, with the thread
 * manager from the service locator and the optional sleep and routing arguments, to an inherited
 * Ping helper.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Threading;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        #region Test Controller

        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client as soon as the inherited Ping returns, so the
            // client lives only for that call.
            using (var service = new QuerybuilderServiceClient())
            {
                this.Ping(ServiceLocator.GetService<IThreadManager>(), service, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            return new EmptyResult();
        }

        #endregion
    }
}
