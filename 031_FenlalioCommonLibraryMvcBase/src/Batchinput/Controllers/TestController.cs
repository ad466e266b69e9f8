/*
 * Handles a connectivity Ping by handing its optional sleep and routing arguments, a thread
 * manager and a new batch input service client to the base controller's Ping.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Threading;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers
{
    /// <summary>
    /// Controller for connectivity tests.
    /// </summary>
    public class TestController : FenlalioControllerBase
    {
        /// <summary>
        /// Every parameter is nullable, so a request may leave any of them out.
        /// </summary>
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client once the base Ping returns.
            using (var client = new BatchinputServiceClient())
            {
                base.Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            // The response carries no content.
            return new EmptyResult();
        }
    }
}
