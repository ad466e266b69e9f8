/*
 * Defines the generated base for the log-out screen: a GET action that builds a LogOutModel, runs
 * the before-action meta hook, and then calls the overridable LogOutInternal, which initializes
 * the model and elements and renders the view. Model storage is switched off, so each request
 * builds the model fresh through InitializeModel instead of loading stored state.
 * InitModelInternal can call the common service and hand the response to FillModel. The link, page
 * id and package id getters describe the screen from the model's init action and perspective.
 * Subclasses change the behaviour by overriding the virtual hooks.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Configuration;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated {
    public abstract class LogOutControllerGenerated : AlneDexMVCControllerBase<LogOutModel> {
		private const string AREA_NAME = "Common";
		private const string CONTROLLER_NAME = "LogOut";
		private const string VIEW_NAME = "LogOut";

		/// <summary>
		/// Perspective passed to the model; it is null until the LogOut action sets it to Default,
		/// and CreateModel passes it on as it is.
		/// </summary>
		private LogOutPerspectiveEnum? _currentPerspective;
		#region AOP
        /// <summary>
        /// Always answers true for this controller; the base class decides what that switches off.
        /// </summary>
        protected override bool DisableAccessValidation() {
            return true;
        }
		#endregion
		#region Parameters
		/// <summary>
		/// Fixed to false, so LogOut skips the storage branch and builds the model through
		/// InitializeModel.
		/// </summary>
		public override bool ModelStorageEnabled {
			get {
				return false;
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
				return "CommonLibrary.Common.LogOut"; 
			} 
		}
		#endregion
		#region Elements
		/// <summary>
		/// Created on first use and cached per controller instance; it stays empty because this
		/// screen registers no breadcrumb screen codes.
		/// </summary>
		private List<string> availableScreenCodes;
		public override List<string> BreadCrumbAvailabledScreenCodes () {
			if (availableScreenCodes == null) {
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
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
			// Base elements are set up first so that the after-initialize hook runs once they are
			// in place.
			base.InitializeElements ();
			OnAfterInitializeElements ();
		}

		/// <summary>
		/// Initialize the according property with a database-driven or localization-driven value, but isolating the
		/// property based on the model perspective value
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue (string key, MVCViewElement element) {
			// The perspective region is empty, so nothing is assigned and the method returns null
			// for every key and element.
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
			// Same pattern as the value lookup: nothing is assigned, so null comes back for every
			// key.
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

		}
		#region Methods Handling Model Only GET/POST operations

		#endregion

		protected override void SetModelDefaultValues () {
			#region Model Default Values
			#endregion
		}

		protected override void InitializeModelAttributes () {

		}

		/// <summary>
		/// Called by the base when it builds the model; the init action is always LogOut, and the
		/// perspective may still be null at this point.
		/// </summary>
		protected override LogOutModel CreateModel () {
			return new LogOutModel (LogOutInitActionEnum.LogOut, this._currentPerspective);
		}

		#region Actions detected in code
		#region LogOut
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult LogOut (
			   ) {

			// Runs only when model storage is enabled. An unset perspective is cast from 0, the
			// enum's zero value, and defaults are applied after the attributes.
			if (ModelStorageEnabled) {
				BeforeModelInstanciation ();
				Model = new LogOutModel (LogOutInitActionEnum.LogOut, (LogOutPerspectiveEnum) (_currentPerspective.HasValue ? ((int) _currentPerspective) : 0));
				AfterModelInstanciation ();

				InitializeModelAttributes ();
				
				this.SetModelDefaultValues ();
			}
			// Model initialization
			if (!ModelStorageEnabled && Model == null) {
				// Sets the perspective before InitializeModel so that CreateModel receives a
				// value; a perspective that is already set is kept.
				if (!this._currentPerspective.HasValue) {
					this._currentPerspective = LogOutPerspectiveEnum.Default;
				}
				
				this.InitializeModel ();
				
				// Add screen configurations
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue (ScreenCode, CONTROLLER_NAME));
			}
			// Stays empty only when the before-action hook fails on an AJAX request; in every
			// other case the internal result or the view replaces it.
			ActionResult result = new EmptyResult ();

			// The meta action decides whether the action body runs at all; the after hook runs
			// only when the body has run.
			var beforeActionResult = ExecuteBeforeActionMetaAction ("LogOut");
			if (beforeActionResult) {
				result = LogOutInternal (
				           );
		
				ExecuteAfterActionMetaAction ("LogOut");
			}
			else {
				// On failure a message is added, LogOutInternal is skipped, and for normal
				// requests the current model is rendered with freshly initialized elements.
				AddExecuteBeforeActionFailedMessage ("LogOut");
				if (!Request.IsAjaxRequest ()) {
					InitializeElements ();
					result = View (ViewName, Model);
				}
			}

			return result;
		}
		#endregion
		#endregion

		/// <summary>
		/// Default body: it initializes the model, stops with an empty result if that started a
		/// redirect, and otherwise builds elements and view actions unless
		/// AvoidInitializingElements is set.
		/// </summary>
		protected virtual ActionResult LogOutInternal (
			   ) {
			// Model is initialized in order to start the manipulation
			this.InitModel ();
			// InitModel may start a redirect; returning early here leaves the response to that
			// redirect.
			if (this.IsRequestBeingRedirected)
				return new EmptyResult ();

			// Initialize elements
			if (!AvoidInitializingElements) {
				InitializeElements ();
				InitializeViewActions();
			}


            
			return View (ViewName, Model);
			
		}
        
		protected virtual string GetLogOutHyperLink () {
			StringBuilder sb = new StringBuilder ();
			// Produces a relative link such as Common/LogOut/LogOut?<key>=Default, where <key> is
			// the base's perspective query-string key and the value is the perspective's enum
			// name.
			sb.Append ("Common/LogOut/LogOut");
			sb.AppendFormat ("?{0}={1}", PERSPECTIVE_QUERY_STRING_KEY, this.Model.CurrentPerspective);
			return sb.ToString ();
		}

		/// <summary>
		/// Get the last stable method URL in order to configure the according button reference
		/// </summary>
		protected override string GetHyperLink () {
			string hyperLink = null;
			if (Model != null) {
				// Only the LogOut init action has a link; any other init action gives null.
				switch (Model.InitAction) {
					case LogOutInitActionEnum.LogOut:
						hyperLink = GetLogOutHyperLink ();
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
				// With a model, only the Default perspective maps to the fixed page id and any
				// other perspective gives null; without a model the same id is returned as a
				// fallback.
				switch (Model.CurrentPerspective) {
                    case LogOutPerspectiveEnum.Default:
                        pageId = "77001029";
                        break;

					default:
						break;
				}
			} else {
				pageId = "77001029";
			}
			return pageId;
		}


		/// <summary>
		/// Get the last stable method packageId in order to configure the according button reference
		/// </summary>
		protected override string GetPackageId () {
			string packageId = null;
			if (Model != null) {
				// Unlike the page id, the package id is null when there is no model.
				switch (Model.CurrentPerspective) {
                    case LogOutPerspectiveEnum.Default:
                        packageId = "common.77001029";
                        break;

					default:
						break;
				}
			}
			return packageId;
		}

		protected override void InitModelInternal () {
			// When AvoidCallingInitTransaction is set, the service call, FillModel and the
			// page-name update are all skipped.
			if (!AvoidCallingInitTransaction) {
			  InitLogOutModelResponseMessage serv_resp = null;
			  // The client is disposed before FillModel runs, so only the response is carried out
			  // of the call.
			  using (var serv = new CommonServiceClient ()) {
					InitLogOutModelRequestMessage serv_req = new InitLogOutModelRequestMessage (this.CurrentUserContext);
					FillInitModelRequestMessage (serv_req);
					
					serv_resp = serv.InitLogOutModel (serv_req);
				}

				FillModel (serv_resp);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue (ScreenCode, CONTROLLER_NAME));
			}
		}

		#region FillModel
		/// <summary>
		/// By default it copies nothing from the response and only raises the after-fill hook; an
		/// override can read the response here.
		/// </summary>
		protected virtual void FillModel (InitLogOutModelResponseMessage resp) {
			OnAfterFillModel ();
		}
		#endregion

		#region Filling the Initialization request message
		/// <summary>
		/// Hook for adding data to the request before it is sent; it does nothing here.
		/// </summary>
		protected virtual void FillInitModelRequestMessage (InitLogOutModelRequestMessage req) {
		}
		#endregion
	}
	
}
