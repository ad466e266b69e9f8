using System;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts.Globalsearch;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Threading;

namespace Fenlalio.Translator.Mvc.Globalsearch.Controllers
{
	/// <summary>
	/// Quickly and dirty created controller for testing purpose.
	/// <para>
	/// For more functionality consider using normal MVC architecture.
	/// </para>
	/// </summary>
	public class TestController : FenlalioControllerBase
	{
		
		public ActionResult Ping(Int32? feSleep, Int32? beSleep, Boolean? goToBE, Int32? dbSleep, Boolean? goToDB)
		{
			
			// The service client is disposed as soon as the shared Ping helper returns. The action
			// then answers with an empty body, which is enough for a health check.
			using(GlobalsearchServiceClient svc = new GlobalsearchServiceClient())
			Ping(ServiceLocator.GetService<IThreadManager>(), svc, feSleep, beSleep, goToBE, dbSleep, goToDB);
			return new EmptyResult();
		}

		
	}
}
