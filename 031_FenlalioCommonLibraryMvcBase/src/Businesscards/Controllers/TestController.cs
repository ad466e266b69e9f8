/*
 * Exposes a Ping action that opens a business-cards service client. It hands that client to an
 * inherited Ping overload, together with the thread manager taken from ServiceLocator and every
 * sleep and routing argument unchanged. It then returns an empty result.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers
{
    public class TestController : Fenlalio.CommonLibrary.MvcLib.Controllers.FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client whether the inherited Ping returns or throws;
            // all query arguments are nullable and passed on as received.
            using (BusinesscardsServiceClient serviceClient = new BusinesscardsServiceClient())
            {
                Ping(ServiceLocator.GetService<IThreadManager>(), serviceClient, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            return new EmptyResult();
        }
    }
}
