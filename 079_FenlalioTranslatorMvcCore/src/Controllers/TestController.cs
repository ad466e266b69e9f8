/*
 * Serves a Ping action that opens a core service client and passes it, the resolved thread manager
 * and all optional sleep and routing arguments to the inherited Ping helper.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Controllers {
    public class TestController : FenlalioControllerBase {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB) {
            // The using block disposes the client once the helper returns or throws.
            using (CoreServiceClient client = new CoreServiceClient()) {
                this.Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            // Returns an empty response, so callers see only success or failure.
            return new EmptyResult();
        }
    }
}
