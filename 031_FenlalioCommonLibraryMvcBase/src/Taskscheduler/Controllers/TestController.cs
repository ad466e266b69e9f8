namespace Fenlalio.CommonLibrary.MvcBase.Taskscheduler.Controllers
{
    #region using

    using System.Web;
    using System.Web.UI;
    using System.Web.Mvc;
    using System.Web.WebPages;

    using Fenlalio.CommonLibrary.AOP;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Caching;
    using Fenlalio.CommonLibrary.Threading;

    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    using Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler;

    #endregion

    /// <summary>
    /// Controller for testing the Taskscheduler service
    /// </summary>
    public class TestController : FenlalioControllerBase
    {
        #region Public

        /// <summary>
        /// Requests Taskscheduler service Ping method
        /// </summary>
        /// <param name="feSleep">Optional timeout simulation in front-end</param>
        /// <param name="beSleep">Optional timeout simulation in back-end</param>
        /// <param name="goToBE">Flag vallue whether custom back-end call is required to complete the request</param>
        /// <param name="dbSleep">Optional timeout simulation in database call</param>
        /// <param name="goToDB">Flag vallue whether required to make a call in database</param>        
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The client is disposed when the ping ends, also when the ping throws.
            using (TaskschedulerServiceClient client = new TaskschedulerServiceClient())
            {
                // Sleep and call flags pass through unchanged; null means the option is not used,
                // as stated in the parameter notes.
                base.Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            // Returns an empty response; the outcome of the ping shows only through exceptions or
            // timing.
            return new EmptyResult();

        }

        #endregion
    }
}
