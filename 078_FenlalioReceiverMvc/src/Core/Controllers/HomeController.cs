using System.Web;
using System.Web.Mvc;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Mvc.Core.Controllers
{
	/// <summary>
	/// this is the home page
	/// </summary>
	[HandleError]
	public class HomeController : FenlalioReceiverControllerBase<HomeModel>
	{
		/// <summary>
		/// Each request builds a fresh HomeModel, so the home page carries no state between
		/// requests.
		/// </summary>
		public ActionResult Default()
		{
			Model = new HomeModel();
			return View(ViewName, Model);
		}

		/// <summary>
		/// The home page loads no data from the services, so there is nothing to fill here.
		/// </summary>
		protected override void InitModelInternal()
		{
		}

		/// <summary>
		/// Both Default and the base class take the view name from here.
		/// </summary>
		public override string ViewName
		{
			get
			{
				return "Default";
			}
		}
	}
}
