/*
 * Exposes a Ping action that passes its optional sleep and routing parameters to the base
 * controller's Ping. Along with them it passes the thread manager from the service locator and a
 * new security service client, then returns an empty result.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Security.Controllers
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.AOP;
    using Fenlalio.CommonLibrary.Threading;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;

    /// <summary>
    /// Controller used for stress testing
    /// </summary>
    public class TestController : FenlalioControllerBase
    {
        #region Methods (1) 

        // Public Methods (1) 

    	public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB) 
    	{
			// The using block disposes the client once the base Ping returns or throws.
			using (var securityService = new SecurityServiceClient())
			{
			    base.Ping(ServiceLocator.GetService<IThreadManager>(), securityService, feSleep, beSleep, goToBE, dbSleep, goToDB);
			}

    	    // The response has no body whatever the ping did.
    	    return new EmptyResult();
    	}

        #endregion Methods 
    }
}
