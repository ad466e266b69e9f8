/*
 * Exposes a Ping action that opens an import/export service client and hands it, a thread manager
 * from the service locator and the five optional request values to a Ping overload, then returns
 * an empty response.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client once the overload returns or throws.
            using (global::Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImportexportServiceClient client = new global::Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImportexportServiceClient())
            {
                Ping(Fenlalio.CommonLibrary.AOP.ServiceLocator.GetService<global::Fenlalio.CommonLibrary.Threading.IThreadManager>(),client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            return new EmptyResult();
        }
        
    }
}
