/*
 * Exposes a Ping test action. It hands its optional front-end, back-end and database sleep and
 * routing arguments to the base controller's Ping, together with the thread manager and an
 * administration service client.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Administration;

namespace Fenlalio.CommonLibrary.MvcBase.Administration.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        #region Actions

        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The client lives only for the base Ping call and is disposed afterwards. The action
            // itself returns an empty result.
            using (AdministrationServiceClient svcClient = new AdministrationServiceClient())
            {
                base.Ping(ServiceLocator.GetService<Fenlalio.CommonLibrary.Threading.IThreadManager>(), svcClient, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            return new EmptyResult();
        }

        #endregion

    }
}
