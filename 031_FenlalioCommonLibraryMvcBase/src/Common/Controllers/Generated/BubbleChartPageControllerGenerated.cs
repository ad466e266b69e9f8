/*
 * Serves the bubble chart page's GET Index action: it builds the page model, loads chart data from
 * the common service, and renders the view with a form that holds one bubble chart element. Index
 * creates a fresh model when model storage is enabled, checks credits and the before-action meta
 * action, then runs IndexInternal, which calls InitModel and, unless a redirect started, builds
 * the elements. The element builders share the _frmMainForm and _bchBubbleChartElement fields and
 * skip work when these are already set, so CleanElements must clear them before a rebuild. Page
 * id, package id and hyperlink all depend on the model's current perspective and init action.
 */
using System;
using System.Linq;
using System.Text;
using System.Resources;
using System.Net.Mail;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Dynamic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	/// <summary>
    /// Initial configurations of the common bubble chart 
	/// Screen Code: CommonLibrary.Common.BubbleChartPage
	/// Package ID: 77001199
	/// Page ID: 77001199
	/// </summary>
	public abstract class BubbleChartPageControllerGenerated: AlneDexMVCControllerBase<BubbleChartPageModel>
	{
		#region Constants
		private const string AREA_NAME = "Common";
		private const string CONTROLLER_NAME = "BubbleChartPage";
		private const string VIEW_NAME = "BubbleChartPage";
		#endregion // Constants

		#region Fields 
		/// <summary>
		/// Perspective handed to new models; nothing here assigns it, so when it is null Index
		/// falls back to the Index perspective, while CreateModel passes the null on as is.
		/// </summary>
		private BubbleChartPagePerspectiveEnum? _currentPerspective;
		
		#region Elements
		protected MVCViewForm _frmMainForm;
		protected MVCViewBubbleChart _bchBubbleChartElement;
        #endregion // Elements 
		#endregion // Fields
		
		#region Properties
		public override string ReleaseName { get { return "CommonLibrary"; } }
		public override string AreaName { get { return AREA_NAME; } }
		public override string ControllerName { get { return CONTROLLER_NAME; } }
		public override string ViewName { get { return VIEW_NAME; } }
		public override string ScreenCode { get { return "CommonLibrary.Common.BubbleChartPage"; } }
		#endregion // Properties

		List<string> availableScreenCodes;
		#region Abstract Methods Implementation

		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is created once and kept, so every call returns the same empty list
			// instance.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;	
		}

		#endregion // Abstract Methods Implementation

		protected override bool DisableAccessValidation()
		{
			return true;
		}

		#region Generated Methods

		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				// Initializing frmMainForm.
				_frmMainForm = new MVCViewForm()
				{
					Controller = this,
					Id = "frmMainForm",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// Order matters: the chart is built after the form exists so its ParentElement
				// refers to this form; a chart built earlier keeps the parent it got then, because
				// the builder skips a non-null field.
				InitializeBubbleChartElementElement();
				_frmMainForm.ChildElements.Add(_bchBubbleChartElement);
				
				// The form is reachable both through ViewData under its id and as a registered
				// view element named "MainForm".
				ViewData["frmMainForm"] = _frmMainForm;

				AddViewElementInstance("MainForm", _frmMainForm);
			}
		}
		
		public virtual void InitializeBubbleChartElementElement()
		{
			//Field _bchBubbleChartElement: Initializing bchBubbleChartElement.
			// Bubble Chart Element
			if (_bchBubbleChartElement == null)
			{
				// One wrapper serves as both HelpText and Title, so the two share the same empty
				// value.
				StringValueWrapper helpFtText = new StringValueWrapper("");
				_bchBubbleChartElement = new MVCViewBubbleChart("CommonLibrary.Common.BubbleChartPage.bchBubbleChartElement")
				{
					Controller = this,
					Id = "bchBubbleChartElement",
					Name = "bchBubbleChartElement",
					ParentElement = _frmMainForm,
					HelpText = helpFtText,
					Title = helpFtText,
					// Diameter
					DiameterMax = 110,
					DiameterMin = 30,
					// Bubble Chart items
					ItemCreator = new MVCViewBubbleItemValueNodeCollectionCreator<BubbleChartItemModelValueNode, BubbleChartItemModel>(
						Model.BubbleChartObject.Value.Items,
						new MVCViewBubbleItemValueNodeCreator<BubbleChartItemModelValueNode, BubbleChartItemModel>(item=> 
							{
								// Called once per item of Model.BubbleChartObject.Value.Items, so
								// the model must be filled before the chart renders;
								// IsPrivateProcedure becomes false when the item's wrapper has no
								// value.
								return new MVCViewBubbleChartItem()
								{
									Text = item.Value.Text,
									Position = item.Value.Position,
									CssClass = item.Value.CssClass,
									ItemValue = item.Value.ItemValue,
									IsPrivateProcedure = item.Value.IsPrivateProcedure.HasValue ? item.Value.IsPrivateProcedure.Value.Value : false,                                };
							}))
				};
			}
		}//end method InitializeBubbleChartElementElement
		#endregion // Generated Methods

		/// <summary>
		/// Base elements first, then the form with its chart, then the after-initialize hook, so
		/// the hook sees every element already built.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			
			InitializeMainFormElement();

			OnAfterInitializeElements();
		}

		#region Perspectives Placeholders Initialization

		/// <summary>
		/// Only the Index perspective with key "Title" yields a value, "Bubble Chart", and then
		/// also sets the sentence code on the element when one is given; for example, the Default
		/// perspective or any other key returns null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> value = null;
			switch (Model.CurrentPerspective)
			{
				case BubbleChartPagePerspectiveEnum.Index:
					if (key == "Title")
					{
						value = new StringValueWrapper("Bubble Chart");
						if (element != null)
						{
							element.SetSentenceCode("CommonLibrary.Common.BubbleChartPage.Index_Title");
						}
					}
				break;
				case BubbleChartPagePerspectiveEnum.Default:
				break;
			}

			return value;
		}

		/// <summary>
		/// Returns an empty help text for Index with key "Title" and null for every other case.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> helpText = null;
			switch (Model.CurrentPerspective)
			{
				case BubbleChartPagePerspectiveEnum.Index:
					if (key == "Title")
					{
						helpText = new StringValueWrapper("");						
					}
				break;
				case BubbleChartPagePerspectiveEnum.Default:
				break;
			}

			return helpText;
		}

		/// <summary>
		/// Same rule as the help text: an empty tooltip for Index with key "Title", otherwise null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> tooltip = null;
			switch (Model.CurrentPerspective)
			{
				case BubbleChartPagePerspectiveEnum.Index:
					if (key == "Title")
					{
						tooltip = new StringValueWrapper("");
					}
				break;
				case BubbleChartPagePerspectiveEnum.Default:
				break;
			}

			return tooltip;
		}
        #endregion // Perspectives Placeholders Initialization

		/// <summary>
		/// Clearing both fields lets the next InitializeElements call build fresh instances instead
		/// of reusing the old ones.
		/// </summary>
		protected virtual void CleanElements()
		{			
			_frmMainForm = null;
			_bchBubbleChartElement = null;
		}

		#region Model Initialization Methods
		
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary>
		/// Gives the chart object an empty model so it has a value before FillModel replaces it
		/// with service data.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.BubbleChartObject.Value = new BubbleChartModel();
		}

		#endregion // Model Initialization Methods

		#region FillModelWithFormData Methods
				
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
			
		}


		#endregion // FillModelWithFormData Methods


		#region Save Reference Data Methods


		void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		#endregion //Save Reference Data Methods

		#region Extensible Attribute Method Updates


		void MainFormExtensibleAttributesUpdate()
		{
		}

		#endregion // Extensible Attribute Method Updates
		
		#region Controller

		#region Initialize Controller Model and Its Attributes

		/// <summary>
		/// Unlike Index, this passes _currentPerspective without a fallback, so the perspective may
		/// be null here.
		/// </summary>
		protected override BubbleChartPageModel CreateModel()
		{
			BubbleChartPageModel value = new BubbleChartPageModel(BubbleChartPageInitActionEnum.Index, _currentPerspective);
			
			return value;
		}
			
		/// <summary>
		/// Index
        /// HTTPGET
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index()
		{
			// With model storage enabled, each GET starts from a new model whose attributes and
			// defaults are set before any credit check.
			if(this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				this.Model = new BubbleChartPageModel((BubbleChartPageInitActionEnum.Index), (_currentPerspective.HasValue? _currentPerspective.Value:BubbleChartPagePerspectiveEnum.Index));
				this.AfterModelInstanciation();
			
				this.InitializeModelAttributes();
				this.SetModelDefaultValues();
			}
		
			ActionResult result = new EmptyResult();
			// If the credit check fails, or the before-action meta action fails, IndexInternal
			// never runs; a non-Ajax request still gets the view with its elements built, while an
			// Ajax request gets an EmptyResult.
			if (HasCreditsToPerformAction("BubbleChartPage.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					if(IsActionSuccesful())
					{
						// The credit key joins the screen code with the action, giving
						// "CommonLibrary.Common.BubbleChartPage.BubbleChartPage.Index".
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BubbleChartPage.Index", "BubbleChartPage", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, this.Model);
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Index
        /// HTTPGET
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			
			InitModel();
			// A redirect raised while the model was initialized ends the action with an empty
			// result, and the elements are not built.
			if (this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			
			if (!this.AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, this.Model);

			
		}
		

		protected virtual string GetIndexHyperLink()
		{
			StringBuilder link = new StringBuilder();
			link.Append("Common/BubbleChartPage/Index");
			// For the Index perspective this yields
			// "Common/BubbleChartPage/Index?Perspective=Index", because the enum is formatted by
			// its name.
			link.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			return link.ToString();
		}
		
		protected override string GetHyperLink()
		{
			string link = null;
				
			if (Model != null)
			{
				// Only the Index init action produces a link; any other action, or a missing
				// model, returns null.
				switch (Model.InitAction)
				{
					case BubbleChartPageInitActionEnum.Index:
						link = GetIndexHyperLink();
						break;
				}
			}
				
			return link;
		}

		protected override string GetPageId()
		{
			string value = null;
			
			if (Model != null)
			{
				// Default maps to "77001199" and Index maps to "77001205"; any other perspective
				// returns null, and a missing model falls back to "77001199".
				if (Model.CurrentPerspective == BubbleChartPagePerspectiveEnum.Default)
				{
					value = "77001199";
				}
				else if (Model.CurrentPerspective == BubbleChartPagePerspectiveEnum.Index)
				{
					value = "77001205";
				}
			}
			else
			{
				value = "77001199";
			}
			
			return value;
		}

		protected override string GetPackageId()
		{
			string packageId = null;
			
			// Unlike GetPageId, a missing model gives a null package id rather than the Default
			// value.
			if (Model != null)
			{
				if (Model.CurrentPerspective == BubbleChartPagePerspectiveEnum.Default)
				{
					packageId = "common.77001199";
				}
				else if (Model.CurrentPerspective == BubbleChartPagePerspectiveEnum.Index)
				{
					packageId = "common.77001205";
				}
			}
			
			return packageId;
		}
		
		protected override void InitModelInternal()
		{
			// When the init transaction is skipped, the model keeps its defaults and
			// CurrentPageName is not set.
			if (!AvoidCallingInitTransaction)
			{
				InitBubbleChartPageModelResponseMessage response = null;
				// The client is disposed when the using block ends, before FillModel runs; only
				// the response object is used after that.
				using (CommonServiceClient con = new CommonServiceClient())
				{
					InitBubbleChartPageModelRequestMessage request = new InitBubbleChartPageModelRequestMessage(CurrentUserContext);
					
					FillInitModelRequestMessage(request);
					
					response = con.InitBubbleChartPageModel(request);
				}
				FillModel(response);
			
				this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Bubble Chart"));
			}
		}

		protected virtual void FillModel(InitBubbleChartPageModelResponseMessage resp)
		{
			// The service object is transformed into the existing chart value, and the result is
			// also stored as the original value, so the two match right after loading.
			base.Model.BubbleChartObject.Value = CommonModelsAdapter.Transform(base.Model.BubbleChartObject.Value, resp.BubbleChartObject);
			base.Model.BubbleChartObject.OriginalValue = base.Model.BubbleChartObject.Value;
			
			OnAfterFillModel();
		}
		
		/// <summary>
		/// Empty hook where a subclass can add data to the request before it is sent to the
		/// service.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitBubbleChartPageModelRequestMessage req)
		{
		}
		#endregion // Initialize Controller Model and Its Attributes
		#endregion // Controller
	}//end controller BubbleChartPageControllerGenerated
}//end namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
