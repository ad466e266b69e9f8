using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Threading;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers
{
    /// <summary>
    /// COntroller for Intergration TEst 
    /// </summary>
    public class TestController : FenlalioControllerBase
    {
        #region Public Actions

        /// <summary>
        /// Ping the FE and, optionally, the BE and the DB
        /// </summary>
        /// <returns>Empty Result</returns>
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The client is disposed when the block ends, so it lives only for this one ping.
            using(MessagesServiceClient messagesService = new MessagesServiceClient())
            {
                // The null sleep and go-to flags are passed on unchanged, so the helper decides
                // what an absent value means.
                Ping(ServiceLocator.GetService<IThreadManager>(), messagesService, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            // An empty result means success is signalled only by the request completing without an
            // exception.
            return new EmptyResult();
        }

        #endregion Public Methods

    }
}
