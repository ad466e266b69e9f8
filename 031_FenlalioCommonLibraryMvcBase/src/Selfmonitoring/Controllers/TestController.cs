/*
 * Exposes a Ping action that opens a selfmonitoring service client, passes it with the resolved
 * thread manager and the optional sleep and routing arguments to the base controller's Ping,
 * disposes the client, and returns an empty response.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(Int32? feSleep, Int32? beSleep, Boolean? goToBE, Int32? dbSleep, Boolean? goToDB)
        {
            using (SelfmonitoringServiceClient tester = new SelfmonitoringServiceClient())
            {
                base.Ping(ServiceLocator.GetService<IThreadManager>(), (IService)tester, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            return new EmptyResult();
        }
    }
}
