/*
 * Defines the generated base for the options screen, which uses the Dashboard master page. Its GET
 * Index action records three query arguments, builds an OptionsModel, runs the before-action meta
 * hook and then calls IndexInternal, which initializes the model and renders the view. Element
 * setup puts three things into ViewData: a breadcrumb that leads to a work-area screen, an
 * admin-mode page title, and a more-options widget shown as a list. Each element is created once
 * and kept in a field until CleanElements clears it. The title's visibility is read from the
 * widget's admin-mode flag when it is evaluated, which ties the two elements together.
 * InitModelInternal sends the common service a request that names the init action and passes the
 * response to FillModel.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated {
    public abstract class OptionsControllerGenerated : AlneDexMVCControllerBase<OptionsModel> {
		private const string AREA_NAME = "Common";
		private const string CONTROLLER_NAME = "Options";
		private const string VIEW_NAME = "Options";

		/// <summary>
		/// Perspective handed to the model; it is null until Index sets it to Default.
		/// </summary>
		private OptionsPerspectiveEnum? _currentPerspective;
		#region AOP

		#endregion
		#region Parameters
		/// <summary>
		/// Built by InitializePageTitleAdminModeElement and cleared by CleanElements.
		/// </summary>
		protected MVCViewPageTitle _spnPageTitleAdminMode;
		/// <summary>
		/// Widget whose IsAdminMode flag controls whether the admin title is visible; built by
		/// InitializeMoreOptionsIdElement.
		/// </summary>
		protected MVCViewMoreOptionsWidget _optMoreOptionsId;

		/// <summary>
		/// Fixed to false, so Index always builds the model through InitializeModel.
		/// </summary>
		public override bool ModelStorageEnabled {
			get {
				return false;
			}
		}

		/// <summary>
		/// Selects the Dashboard master page for this screen's view.
		/// </summary>
		protected override string MasterPageName {
			get {
				return "Dashboard";
			}
		}

		#endregion
		#region Entity signature
		public override string ReleaseName { 
			get { 
				return "CommonLibrary"; 
			} 
		}

		public override string AreaName { 
			get { 
				return AREA_NAME; 
			} 
		}

		public override string ControllerName { 
			get { 
				return CONTROLLER_NAME; 
			} 
		}

		public override string ViewName { 
			get { 
				return VIEW_NAME; 
			} 
		}

		public override string ScreenCode { 
			get { 
				return "CommonLibrary.Common.Options"; 
			} 
		}
		#endregion
		#region Elements
        /// <summary>
        /// Builds the breadcrumb only while the base's _breadcrumb field is null. It holds a static
        /// Options label followed by a Work Area link.
        /// </summary>
        public override void InitializeBreadCrumbElement() {
			if (_breadcrumb == null) {
				_breadcrumb = new MVCViewBreadCrumb(null);
				_breadcrumb.Id = "breadcrumb";
				_breadcrumb.Controller = this;
				_breadcrumb._list = new List<MVCViewElement>();
				
				var breadcrumbLabel_Options = new MVCViewLabel("CommonLibrary.Common.Options.BreadCrumb");
				breadcrumbLabel_Options.Controller = this;
				breadcrumbLabel_Options.Text = new StringValueWrapper (@"Options");
				breadcrumbLabel_Options.CssClass = @"BreadCrumbLabel";
				_breadcrumb._list.Add (breadcrumbLabel_Options);
				{
					// The link's id is a screen code from another release; clicking it runs the
					// redirect trigger added below.
					var _go_WorkArea = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
					_go_WorkArea.Controller = this;
					_go_WorkArea.Text = new StringValueWrapper (@" Work Area");
					_go_WorkArea.CssClass = @"BreadCrumbLink";
					_breadcrumb._list.Add (_go_WorkArea);
					{
						// Redirects to the Index action of the WorkArea controller in the Common
						// area of the Marketplace release, and that screen code is also registered
						// on the breadcrumb.
						var _swap_to_WorkArea = new MVCViewElementRedirectToActionTrigger ();
						_swap_to_WorkArea.Controller = this;
						_swap_to_WorkArea.ActionName = "Index";
						_swap_to_WorkArea.AreaName = "Common";
						_swap_to_WorkArea.ControllerName = "WorkArea";
						_swap_to_WorkArea.ReleaseName = "Marketplace";
						_go_WorkArea.OnClick.Add(_swap_to_WorkArea);
						_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
						// The breadcrumb is stored in ViewData only inside this first-build block,
						// so a later call that finds _breadcrumb already set does not store it
						// again.
						ViewData["breadcrumbKey"] = _breadcrumb;
					}				}			}		}

		/// <summary>
		/// This method should return all availabled non-hyper links that belongs to the current screen code
		/// 
		/// This method is meant to be called on each entity lazy initializaion
		/// </summary>
		private List<string> availableScreenCodes;
		/// <summary>
		/// Filled on first use with the same work-area screen code that the breadcrumb link points
		/// to, and kept for the life of the controller instance.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes () {
			if (availableScreenCodes == null) {
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}
			return availableScreenCodes;
		}
        /// <summary>
        /// Creates the admin-mode page title once; later calls return without changing the title or
        /// ViewData.
        /// </summary>
        public virtual void InitializePageTitleAdminModeElement () {
			if (_spnPageTitleAdminMode == null) {
				// A single wrapper instance serves as help text, title and text, so all three show
				// the same static string.
				var staticTextWrapper = new StringValueWrapper(@"Admin Mode Options");
				// IsVisible is a delegate, so _optMoreOptionsId is read each time visibility is
				// evaluated, not here. The widget must exist by then, and InitializeElements
				// creates it right after this title.
				_spnPageTitleAdminMode = new MVCViewPageTitle("CommonLibrary.Common.Options.spnPageTitleAdminMode") {
					Controller = this
					, Id = "spnPageTitleAdminMode"
					
					, IsVisible = new DelegateValueWrapper<bool?>(()=> _optMoreOptionsId.IsAdminMode)
					
					, HelpText = staticTextWrapper
					, Title = staticTextWrapper
					, Text = staticTextWrapper
				};
				// Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
				// entry with an empty key and its value, or an empty string if it has none. For
				// example, the values 'a' and one unset value give entries with the values 'a' and
				// ''. The list is then serialized into the data-sentencevalues attribute.
				if (_spnPageTitleAdminMode.Text is StringFormatValueWrapper) {
					var sentenceValuesTemporallyWriteList = new List<object>();
					var widgetFormat = (_spnPageTitleAdminMode.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> valueWrapper in widgetFormat.Values) {
						sentenceValuesTemporallyWriteList.Add(new { key = string.Empty, value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) } );
					}
					_spnPageTitleAdminMode.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValuesTemporallyWriteList);
				}
				// Stored in ViewData under the element's id.
				ViewData["spnPageTitleAdminMode"] = _spnPageTitleAdminMode;
			}
		}

        public virtual void InitializeMoreOptionsIdElement () {
			if (_optMoreOptionsId == null) {
				// The widget is built with a null constructor argument, set to list view mode, and
				// stored in ViewData under optMoreOptionsId.
				_optMoreOptionsId = new MVCViewMoreOptionsWidget(null) {
					Controller = this
					, Id = "optMoreOptionsId"
					
					, ViewMode = MVCViewMoreOptionsWidgetViewModes.LIST
					
				};
				ViewData["optMoreOptionsId"] = _optMoreOptionsId;
			}
		}

		#endregion
		#region Generated constructors

		#endregion
		#region Automatic filled elements

		#endregion
		#region Element initializers

		/// <summary>
		/// This method registers on every element a controller pointer 
		/// </summary>
		public override void InitializeElements () {
			// Order: base elements first, then the title, then the widget whose flag the title's
			// visibility reads, and last the after-initialize hook.
			base.InitializeElements ();
			InitializePageTitleAdminModeElement();
			InitializeMoreOptionsIdElement();
			OnAfterInitializeElements ();
		}

		/// <summary>
		/// Initialize the according property with a database-driven or localization-driven value, but isolating the
		/// property based on the model perspective value
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue (string key, MVCViewElement element) {
			IValueWrapper<string> wrapper = null;
			
			var perspective = Model.CurrentPerspective;
			#region Perspective Placeholder Value
			#endregion
			return wrapper;
		}

		/// <summary>
		/// Initialize the according property with a database-driven or localization-driven value, but isolating the
		/// property based on the model perspective value
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText (string key) {
			IValueWrapper<string> wrapper = null;
			
			var perspective = Model.CurrentPerspective;
			#region Perspective Placeholder HelpText
			#endregion
			return wrapper;
		}

		/// <summary>
		/// Initialize the according property with a database-driven or localization-driven value, but isolating the
		/// property based on the model perspective value
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip (string key) {
			IValueWrapper<string> wrapper = null;
			
			var perspective = Model.CurrentPerspective;
			#region Perspective Placeholder ToolTip
			#endregion
			return wrapper;
		}

		#endregion

		/// <summary>
		/// Clean the elements for the current Controller
		/// </summary>
		protected virtual void CleanElements () {
			// Nulling both fields makes the next Initialize*Element calls rebuild them and store
			// fresh instances in ViewData.
			_spnPageTitleAdminMode = null;
			_optMoreOptionsId = null;
		}
		#region Methods Handling Model Only GET/POST operations

		#endregion

		protected override void SetModelDefaultValues () {
			#region Model Default Values
			#endregion
		}

		protected override void InitializeModelAttributes () {

		}

		protected override OptionsModel CreateModel () {
			// Called by the base when it builds the model; the init action is always Index.
			return new OptionsModel (OptionsInitActionEnum.Index, this._currentPerspective);
		}

		#region Actions detected in code
		#region Index
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index (
			  string resourceAreaName, string areaName, string menuGroup ) {

			#region Action Bound Properties
			// The arguments are stored before the model is built, so ProcessIndexBoundArguments,
			// which runs during model setup, can read them through the Index* properties.
			this._indexResourceAreaName = resourceAreaName;
			this._indexAreaName = areaName;
			this._indexMenuGroup = menuGroup;
			#endregion
			
			if (ModelStorageEnabled) {
				BeforeModelInstanciation ();
				// Runs only with model storage; an unset perspective becomes enum value 0. Bound
				// arguments are processed after the attributes and before the defaults, and then
				// the context URL is updated.
				Model = new OptionsModel (OptionsInitActionEnum.Index, (OptionsPerspectiveEnum) (_currentPerspective.HasValue ? ((int) _currentPerspective) : 0));
				AfterModelInstanciation ();

				InitializeModelAttributes ();
				
				#region Action Bound Model
				ProcessIndexBoundArguments();
				#endregion
				this.SetModelDefaultValues ();

				UpdateCurrentContextUrl ();
			}
			// Model initialization
			if (!ModelStorageEnabled && Model == null) {
				// The perspective is set to Default before InitializeModel so that CreateModel
				// receives a value.
				if (!this._currentPerspective.HasValue) {
					this._currentPerspective = OptionsPerspectiveEnum.Default;
				}
				
				// The callback passed here calls ProcessIndexBoundArguments as part of model
				// initialization.
				this.InitializeModel (true, ()=>{
					#region Action Bound Model
					ProcessIndexBoundArguments();
					#endregion
				});
				
				// Add screen configurations
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue (ScreenCode, CONTROLLER_NAME));
			}
			// Stays empty only when the before-action hook fails on an AJAX request.
			ActionResult result = new EmptyResult ();

			var beforeActionResult = ExecuteBeforeActionMetaAction ("Index");
			if (beforeActionResult) {
				result = IndexInternal (
				           );
		
				ExecuteAfterActionMetaAction ("Index");
			}
			else {
				// On hook failure a message is added and IndexInternal is skipped; for non-AJAX
				// requests the view is rendered with freshly initialized elements.
				AddExecuteBeforeActionFailedMessage ("Index");
				if (!Request.IsAjaxRequest ()) {
					InitializeElements ();
					result = View (ViewName, Model);
				}
			}

			return result;
		}
		#endregion
		#endregion

		protected virtual ActionResult IndexInternal (
			   ) {
			// Model is initialized in order to start the manipulation
			this.InitModel ();
			// InitModel may start a redirect; the empty result returned here leaves the response
			// to that redirect.
			if (this.IsRequestBeingRedirected)
				return new EmptyResult ();

			// Initialize elements
			if (!AvoidInitializingElements) {
				// Elements and view actions are built only when AvoidInitializingElements is
				// false.
				InitializeElements ();
				InitializeViewActions();
			}


            
			return View (ViewName, Model);
			
		}
        #region Action Bound Properties
		/// <summary>
		/// Backing fields for the Index* properties; each is null when MVC binds no value for its
		/// query argument.
		/// </summary>
		private string _indexResourceAreaName;
		public string IndexResourceAreaName { get { return _indexResourceAreaName; } set { _indexResourceAreaName = value; } }

		
		private string _indexAreaName;
		public string IndexAreaName { get { return _indexAreaName; } set { _indexAreaName = value; } }

		
		private string _indexMenuGroup;
		public string IndexMenuGroup { get { return _indexMenuGroup; } set { _indexMenuGroup = value; } }
		#endregion
        #region Action Bound Model
		/// <summary>
		/// If the 'Index' action is being executed on a new or uncreated context, the being arguments should be processed.
		/// 
		/// This method is triggered to be processed in two possible scenarios
		/// 
		/// <para>1. During the model initialization - Whenever the post model does not exist, for the first time</para>
		/// <para>2. In case model storage is enabled - Executed after the model is placed</para>
		/// </summary>
		protected virtual void ProcessIndexBoundArguments() {
				
		}

		#endregion
        
		protected virtual string GetIndexHyperLink () {
			StringBuilder sb = new StringBuilder ();
			sb.Append ("Common/Options/Index");
			// Produces a link such as Common/Options/Index?<key>=Default; the three Index
			// arguments are not included in it.
			sb.AppendFormat ("?{0}={1}", PERSPECTIVE_QUERY_STRING_KEY, this.Model.CurrentPerspective);
			return sb.ToString ();
		}

		/// <summary>
		/// Get the last stable method URL in order to configure the according button reference
		/// </summary>
		protected override string GetHyperLink () {
			string hyperLink = null;
			if (Model != null) {
				// Only the Index init action has a link; any other init action gives null.
				switch (Model.InitAction) {
					case OptionsInitActionEnum.Index:
						hyperLink = GetIndexHyperLink ();
						break;
					
					default:
						break;
				}
			}
			return hyperLink;
		}

		/// <summary>
		/// Get the last stable method pageId in order to configure the according button reference
		/// </summary>
		protected override string GetPageId () {
			string pageId = null;
			if (Model != null) {
				// With a model, only the Default perspective has a page id; without a model the
				// same fixed id is used as a fallback.
				switch (Model.CurrentPerspective) {
                    case OptionsPerspectiveEnum.Default:
                        pageId = "77001047";
                        break;

					default:
						break;
				}
			} else {
				pageId = "77001047";
			}
			return pageId;
		}


		/// <summary>
		/// Get the last stable method packageId in order to configure the according button reference
		/// </summary>
		protected override string GetPackageId () {
			string packageId = null;
			if (Model != null) {
				// Null when there is no model or when its perspective is not Default.
				switch (Model.CurrentPerspective) {
                    case OptionsPerspectiveEnum.Default:
                        packageId = "common.77001047";
                        break;

					default:
						break;
				}
			}
			return packageId;
		}

		protected override void InitModelInternal () {
			// When AvoidCallingInitTransaction is set, everything here is skipped, including
			// FillModel and the page-name update.
			if (!AvoidCallingInitTransaction) {
			  InitOptionsModelResponseMessage serv_resp = null;
			  // The request carries the current user context and is filled from this.Model, so the
			  // model must already exist. The client is disposed before the response is used.
			  using (var serv = new CommonServiceClient ()) {
					InitOptionsModelRequestMessage serv_req = new InitOptionsModelRequestMessage (this.CurrentUserContext);
					FillInitModelRequestMessage (serv_req);
					
					serv_resp = serv.InitOptionsModel (serv_req);
				}

				FillModel (serv_resp);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue (ScreenCode, CONTROLLER_NAME));
			}
		}

		#region FillModel
		/// <summary>
		/// By default it copies nothing from the response and only raises the after-fill hook.
		/// </summary>
		protected virtual void FillModel (InitOptionsModelResponseMessage resp) {
			OnAfterFillModel ();
		}
		#endregion

		#region Filling the Initialization request message
		protected virtual void FillInitModelRequestMessage (InitOptionsModelRequestMessage req) {
			// For Index the request names the init action, and enum ToString gives the member name
			// Index; any other init action leaves the name unset.
			switch (this.Model.InitAction) {
				case OptionsInitActionEnum.Index:
					#region Index Fill Method
					req.ControllerInitActionName = OptionsInitActionEnum.Index.ToString();
					#endregion
					break;

				default:
					break;
			}
		}
		#endregion
	}
	
}
