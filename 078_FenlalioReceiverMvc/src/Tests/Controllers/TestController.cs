using System.Web;
using System.ServiceModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.Receiver.Services.Contracts.Tests;
using Fenlalio.Receiver.Services.Implementation;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.Translator.Services.Contracts;

namespace Fenlalio.Receiver.Mvc.Tests.Controllers
{
    /// <summary>
    /// test controller
    /// </summary>
    public class TestController : FenlalioControllerBase
    {
        /// <summary>
        /// This method tests response time for back-end operations
        /// </summary>
        /// <param name="feSleep">Sleep before call back-end</param>
        /// <param name="beSleep">Sleep on back-end operation</param>
        /// <param name="goToBE">Go to back-end</param>
        /// <param name="dbSleep">Sleep in database operation</param>
        /// <param name="goToDB">Go to database</param>
        /// <returns>an empty result</returns>
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE,
                                               int? dbSleep, bool? goToDB)
        {

            // The using block disposes the WCF client once the ping returns, including when Ping
            // throws.
            using (var tester = new TestsServiceClient())
            {
                // The base Ping does the timing and gets the thread manager from the service
                // locator. Null arguments are passed on as given, and the client is cast to
                // IService as the base method requires.
                base.Ping(ServiceLocator.GetService<IThreadManager>(), (IService)tester, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            // Only the timing side effects matter here, so the response body is empty.
            return new EmptyResult();
        }
    }
}
