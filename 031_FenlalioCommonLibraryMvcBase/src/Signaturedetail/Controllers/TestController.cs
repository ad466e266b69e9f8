/*
 * Passes a request's optional parameters, with a located thread manager and a new service client,
 * to a seven-argument Ping overload, then returns no content.
 */
using Fenlalio.CommonLibrary.AOP;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Signaturedetail;


namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers
{
	public class TestController : FenlalioControllerBase
	{
		public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
		{
            // The using block disposes the client once that overload returns.
            using (var client = new SignaturedetailServiceClient())
            {
                Ping(ServiceLocator.GetService<Threading.IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

		    return new EmptyResult();
		}
	}
}
