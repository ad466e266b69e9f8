/*
 * Exposes a Ping action. It opens an alerts service client and passes it to the inherited Ping
 * overload, along with the thread manager and the optional sleep and routing parameters. It then
 * returns an empty response.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Controllers
{
    using global::Fenlalio.CommonLibrary.AOP;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Alerts;
    using global::Fenlalio.CommonLibrary.Threading;
    using System.Web.Mvc;

    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client whether the inner Ping call returns or throws,
            // and each request creates its own client.
            using (var client = new AlertsServiceClient())
            {
                Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            return new EmptyResult();
        }
    }
}
