/*
 * Handles a ping request by opening a Tsaproxy service client and handing it to the inherited
 * Ping, along with a thread manager from the service locator and all five optional arguments.
 */
#region Using Directives

using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy;
using Fenlalio.Receiver.Mvc.Tsaproxy.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.Receiver.Entities;

#endregion

namespace Fenlalio.Receiver.Mvc.Tsaproxy.Controllers
{
	public class TestController : FenlalioControllerBase
	{
		public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
		{
			// The using block disposes the client once base.Ping returns or throws.
			using (TsaproxyServiceClient proxy = new TsaproxyServiceClient())
			{
				base.Ping(ServiceLocator.GetService<IThreadManager>(), (IService)proxy, feSleep, beSleep, goToBE, dbSleep, goToDB);
			}
			// The response has no body.
			return new EmptyResult();
		}
	}
}
