/*
 * Builds the base controller for a help-redirect page whose view holds a form, a screen-number
 * span and a help link that redirects to the Help controller's Index action in the Common area. A
 * GET to Index stores the page id and creates a model if none exists. It then checks credits and a
 * before-action hook, and only then does IndexInternal load the model and build the elements for
 * the view. Model loading calls the common service's InitHelpRedirectModel operation, hands the
 * response to FillModel and sets the page name. Each element field is created once, registered in
 * ViewData and kept until CleanElements resets it. The placeholder text, page id, package id and
 * Index link all read Model.CurrentPerspective.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Text;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using MVCViewTriggers = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	public abstract class HelpRedirectControllerGenerated : AlneDexMVCControllerBase<HelpRedirectModel>
	{
		#region Constants
		private const string AREA_NAME = @"Common";
		private const string CONTROLLER_NAME = @"HelpRedirect";
		private const string VIEW_NAME = @"HelpRedirect";
		#endregion

		#region Fields
		/// <summary>
		/// Null until Index finds no model and sets it to Default; it is passed to the model in
		/// CreateModel and in the Index action.
		/// </summary>
		private HelpRedirectPerspectiveEnum? _currentPerspective;
		protected MVCViewForm _frmMainForm;
		protected MVCViewSpan _spnScreenNumber;
		protected MVCViewLink _lnkHelp;
		/// <summary>
		/// Holds the pageId from the latest Index call, exposed through IndexPageId.
		/// </summary>
		private string _indexPageId;
		/// <summary>
		/// Created on first request and returned as is; nothing in this class adds codes to it.
		/// </summary>
		private List<string> availableScreenCodes;
		#endregion

		public override string ReleaseName 
		{
			get
			{
				return "CommonLibrary";
			}
		}

		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}

		public override string ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}

		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}

		public override string ScreenCode
		{
			get
			{
				return "CommonLibrary.Common.HelpRedirect";
			}
		}

		/// <summary>
		/// Returning false makes Index skip its storage branch and build a model only when Model is
		/// still null.
		/// </summary>
		public override bool ModelStorageEnabled
		{
			get
			{
				return false;
			}
		}

		public string IndexPageId
		{
			get
			{
				return _indexPageId;
			}
			set
			{
				_indexPageId = value;
			}
		}

		/// <summary>
		/// The same list instance is returned on every call, so entries a caller adds stay for this
		/// controller instance.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}

		protected override bool DisableAccessValidation()
		{
			return true;
		}

		#region Elements
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				// The cast to string picks the constructor overload taking a string; the element
				// id also serves as its ViewData key.
				_frmMainForm = new MVCViewForm((string)null) { Controller = this, Id = "frmMainForm" };
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}

		public virtual void InitializeScreenNumberElement()
		{
			if (_spnScreenNumber == null)
			{
				// Help text and tooltip come from the perspective lookups: empty strings in the
				// Default perspective, null in any other.
				_spnScreenNumber = new MVCViewSpan((string)null)
				{
					Controller = this,
					Id = "spnScreenNumber",
					HelpText = InitializePerspectivePlaceholderHelpText("ScreenNumber"),
					Title = InitializePerspectivePlaceholderToolTip("ScreenNumber")
				};
				// In the Default perspective this yields the text "TBD" and also tags the span
				// with a sentence code.
				_spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
				InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
				ViewData["spnScreenNumber"] = _spnScreenNumber;
			}
		}

		public virtual void InitializeHelpElement()
		{
			if (_lnkHelp == null)
			{
				// One wrapper is shared by help text, title and link text, so all three show the
				// same "Help" value.
				StringValueWrapper helpText = new StringValueWrapper("Help");
				_lnkHelp = new MVCViewLink("CommonLibrary.Common.HelpRedirect.lnkHelp")
				{
					Controller = this,
					Id = "lnkHelp",
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				if (_lnkHelp.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatWrapper = _lnkHelp.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in formatWrapper.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// A click redirects to the Index action of the Help controller in this
				// controller's area.
				_lnkHelp.OnClick.Add(new MVCViewTriggers.MVCViewElementRedirectToActionTrigger
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "Help",
					ActionName = "Index"
				});
				ViewData["lnkHelp"] = _lnkHelp;
				// Passes the "Help.Index" service action code together with the link to the base
				// class configuration.
				GetServiceActionConfiguration(new string[] { "Help.Index" }, _lnkHelp);
			}
		}

		/// <summary>
		/// Base elements are built first and the OnAfterInitializeElements hook runs last, so
		/// overrides see every element; each initializer does nothing if its field is already set.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainFormElement();
			InitializeScreenNumberElement();
			InitializeHelpElement();
			OnAfterInitializeElements();
		}

		/// <summary>
		/// Only the key "ScreenNumber" in the Default perspective yields a value; any other key or
		/// perspective returns null and leaves the element untouched.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> value = null;
			HelpRedirectPerspectiveEnum perspective = Model.CurrentPerspective;
			if (perspective == HelpRedirectPerspectiveEnum.Default && key == "ScreenNumber")
			{
				value = new StringValueWrapper("TBD");
				if (element != null)
				{
					element.SetSentenceCode("CommonLibrary.Common.HelpRedirect.Default_ScreenNumber");
				}
			}
			return value;
		}

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> value = null;
			HelpRedirectPerspectiveEnum perspective = Model.CurrentPerspective;
			if (perspective == HelpRedirectPerspectiveEnum.Default && key == "ScreenNumber")
			{
				value = new StringValueWrapper("");
			}
			return value;
		}

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> value = null;
			HelpRedirectPerspectiveEnum perspective = Model.CurrentPerspective;
			if (perspective == HelpRedirectPerspectiveEnum.Default && key == "ScreenNumber")
			{
				value = new StringValueWrapper("");
			}
			return value;
		}

		/// <summary>
		/// Clearing the fields lets the next InitializeElements create new instances and overwrite
		/// their ViewData entries.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_spnScreenNumber = null;
			_lnkHelp = null;
		}
		#endregion

		protected override void SetModelDefaultValues()
		{
		}

		protected override void InitializeModelAttributes()
		{
		}

		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		/// <summary>
		/// The model starts with the Index init action and the stored perspective, which may still
		/// be null.
		/// </summary>
		protected override HelpRedirectModel CreateModel()
		{
			return new HelpRedirectModel(HelpRedirectInitActionEnum.Index, _currentPerspective);
		}

		#region Actions

		#region Index
		[HttpGet]
		public ActionResult Index(string pageId)
		{
			// Stored before any check, so the page id is kept even when the credit or hook checks
			// fail.
			this._indexPageId = pageId;
			#region MST-3 This page is part of model hierarchy so model is initialized in another controller
					
			// With ModelStorageEnabled false this block only runs if a derived class overrides
			// that property.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new HelpRedirectModel(HelpRedirectInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : HelpRedirectPerspectiveEnum.Default);
				AfterModelInstanciation();

				InitializeModelAttributes();

				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{
				// Default is chosen here so the model built by InitializeModel has a perspective
				// when none was set.
				if(!_currentPerspective.HasValue) _currentPerspective = HelpRedirectPerspectiveEnum.Default;
				// ProcessIndexBoundArguments is handed over as a callback for argument processing
				// during model creation.
				InitializeModel(true, ProcessIndexBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "HelpRedirect")); 
			}
			#endregion
			
			// Stays the result for AJAX requests when credits or the before-action hook fail, so
			// they get an empty response while the messages are still queued.
			ActionResult result = new EmptyResult(); 
			if (HasCreditsToPerformAction("HelpRedirect.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					if (IsActionSuccesful())
					{
						// Credits are charged only after a successful action, with a code such as
						// "CommonLibrary.Common.HelpRedirect.HelpRedirect.Index".
						CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.HelpRedirect.Index", "HelpRedirect", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}
		#endregion

		#region GET: IndexInternal
		/// <summary>
		/// Indexes the and initializes page model attributes
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			InitModel();
			
			// When InitModel has started a redirect, no elements or view are built and an empty
			// result is returned.
			if(IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			
			// AvoidInitializingElements lets a derived class skip element and view-action setup
			// while still rendering the view.
			if(!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}

			return View(ViewName, Model);
		}
				
		/// <summary>
		/// Processes the supported arguments
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
		}
		#endregion
		#endregion

		#region Model
		/// <summary>
		/// Gets the HyperLink to invoke the Index page
		/// </summary>
		/// <returns></returns>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("Common/HelpRedirect/Index");
			// The enum value is written by name, e.g. the Default perspective gives
			// "Common/HelpRedirect/Index?Perspective=Default".
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

			return sb.ToString();
		}

		/// <summary>
		/// Creates the request url for the action that creates the model.
		/// </summary>
		/// <returns></returns>
		protected override string GetHyperLink()
		{
			string hyperLink = null;
			if(Model != null)
			{
				// Only the Index init action maps to a link; any other value leaves the result
				// null.
				switch(Model.InitAction)
				{
					case HelpRedirectInitActionEnum.Index:
						hyperLink = GetIndexHyperLink();
						break;
				}
			}
			
			return hyperLink;
		}

		/// <summary>
        /// Get screen pageId corresponding to controller perspective.
        /// </summary>
		/// <returns></returns>
		protected override string GetPageId()
		{
			// With a model in a non-Default perspective this returns null; with no model it
			// returns the same id as Default.
			string pageId = null;
			if(Model != null)
			{
				if(Model.CurrentPerspective == HelpRedirectPerspectiveEnum.Default)
				{
					pageId = "77000978";
				}
				
			}
			else
			{
				pageId = "77000978";
			}
			
			return pageId;
		}
		
		/// <summary>
        /// Retrieves the package information for page that creates the model.
        /// </summary>
		/// <returns></returns>
		protected override string GetPackageId()
		{
			// Unlike GetPageId, a missing model gives null here as well.
			string packageId = null; 
			if(Model != null)
			{
				if(Model.CurrentPerspective == HelpRedirectPerspectiveEnum.Default)
				{
					packageId = "common.77000978";
				}
			}
			return packageId;
		}

		#region Init Model
		/// <summary>
		/// Initializes the model.
		/// </summary>
		protected override void InitModelInternal()
		{
			#region MST-2 Model - Define model initialization method using client proxy classes
			
			#region AUT-4 Model - Invoke common init model method in order to allow controller logic interception
			// When AvoidCallingInitTransaction is set, the service call, FillModel and the
			// page-name assignment are all skipped.
			if(!AvoidCallingInitTransaction)
			{
				InitHelpRedirectModelResponseMessage resp = null;
				// The using block disposes the client right after the call, before the response is
				// applied to the model.
				using(CommonServiceClient client = new CommonServiceClient())
				{
					InitHelpRedirectModelRequestMessage req = new InitHelpRedirectModelRequestMessage(CurrentUserContext);
					// The request is created with the user context and then passed to
					// FillInitModelRequestMessage, where overrides can add fields.
					FillInitModelRequestMessage(req);
					resp = client.InitHelpRedirectModel(req);
				}
				FillModel(resp);
			
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "HelpRedirect")); 
			}
			#endregion
			#endregion
		}

		/// <summary>
		/// Fills the model with data.
		/// </summary>
		/// <param name="resp">The response message of invoking the the inti model.</param>
		protected virtual void FillModel(InitHelpRedirectModelResponseMessage resp)
		{
			#region MST-4 Model - Add actions after filling model

									// Nothing is copied from resp here; FillModel only runs the
									// OnAfterFillModel hook, which overrides can extend.
									OnAfterFillModel();

			#endregion
		}
		
		/// <summary>
		/// Fills the init model request message with all the needed properties.
		/// </summary>
		/// <param name="req">The request message to be filled.</param>
		protected virtual void FillInitModelRequestMessage(InitHelpRedirectModelRequestMessage req)
		{
			#region MST-1.2 Model - Define the perspective based init action
			// The Index init action adds nothing to the request.
			switch(Model.InitAction)
			{
				case HelpRedirectInitActionEnum.Index:
					break;
			}
			#endregion
		}
		#endregion
		#endregion
	}
}
