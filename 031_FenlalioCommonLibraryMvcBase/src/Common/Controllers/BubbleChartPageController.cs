/*
 * Configures the common bubble chart page on top of the generated controller; each of the three
 * overrides calls its base method unchanged, so these are the points where page-specific steps can
 * run before or after the generated behavior.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
	/// <summary>
    /// Initial configurations of the common bubble chart 
	/// Screen Code: CommonLibrary.Common.BubbleChartPage
	/// Package ID: 77001199
	/// Page ID: 77001199
	/// </summary>
	public class BubbleChartPageController: BubbleChartPageControllerGenerated
	{
		#region Controller

		protected override void Initialize(RequestContext requestContext)
		{
			base.Initialize(requestContext);
		}

		protected override void FillModel(InitBubbleChartPageModelResponseMessage resp)
		{
			// Keep the base call: it is reached after the service call and copies the response's
			// chart object into the model, which the chart items are later built from.
			base.FillModel(resp);
		}

		/// <summary>
		/// Keep the base call: it builds _bchBubbleChartElement only when it is null, and
		/// InitializeMainFormElement adds that field to the form right after calling this method.
		/// </summary>
		public override void InitializeBubbleChartElementElement()
		{
			// Field _bchBubbleChartElement: Initializing bchBubbleChartElement.
			base.InitializeBubbleChartElementElement();
		}
		#endregion // Controller
	}//end controller BubbleChartPageController
}//end namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
