using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers {
    /// <summary>
    /// Test Controller.
    /// 
    /// DO NOT EXPOSE THIS CONTROLLER.
    /// 
    /// USE ONLY PER SUPPORT
    /// 
    /// </summary>
    public class TestController : FenlalioControllerBase {

        /// <summary>
        /// Pings the specified fe sleep.
        /// </summary>
        /// <param name="feSleep">The fe sleep.</param>
        /// <param name="beSleep">The be sleep.</param>
        /// <param name="goToBE">If set to <c>true</c> [go to be].</param>
        /// <param name="dbSleep">The db sleep.</param>
        /// <param name="goToDB">If set to <c>true</c> [go to db].</param>
        /// <returns></returns>
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB) {
            // The service client is disposed after the ping, so each request opens and closes its
            // own connection.
            using (var client = new GlobalsearchServiceClient()) {
                // The sleep values and the go-to flags are passed through unchecked. A null means
                // that the caller left the option out.
                base.Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            // Nothing is rendered. Any outcome of the ping is left to the base Ping call.
            return new EmptyResult();
        }
    }
}
