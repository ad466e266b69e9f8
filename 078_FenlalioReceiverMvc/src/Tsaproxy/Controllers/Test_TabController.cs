/*
 * A controller whose behaviour comes entirely from the generated base class; it overrides
 * FillModel but adds nothing of its own.
 */
using System.Web;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Receiver.Mvc.Tsaproxy.Models;
using Fenlalio.Receiver.Mvc.Tsaproxy.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.Receiver.Mvc.Tsaproxy.Controllers
{
	public class Test_TabController : Generated.Test_TabControllerGenerated
	{
        protected override void FillModel(InitTest_TabModelResponseMessage resp)
		{
			// Passes the response unchanged to the generated model filling.
			base.FillModel(resp);
		}
	}
}
