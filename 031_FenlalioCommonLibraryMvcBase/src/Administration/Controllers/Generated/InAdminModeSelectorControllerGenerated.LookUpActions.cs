/*
 * Serves three POST lookup actions of the admin-mode selector screen (user autocomplete, company
 * select and user select) and loads that screen's model from the administration service. Each
 * public action stores its posted arguments in fields. When ModelStorageEnabled is set, it runs a
 * bound-arguments hook and refreshes the context URL. It then requires both a credit check and a
 * before-action meta action to pass before calling a virtual Internal method that renders the
 * view. Derived classes can override the Internal methods and the empty hooks. InitModelInternal
 * fetches the initial model unless AvoidCallingInitTransaction is set.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Administration;

namespace Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.Generated
{
	public abstract partial class InAdminModeSelectorControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<InAdminModeSelectorModel>
	{
		#region Actions
		
		[AcceptVerbs(HttpVerbs.Post)]
		
		public ActionResult UserSelectLookUpAutoComplete(string name)
		{
			 
			// The argument is stored in a field because neither the hook nor the Internal method
			// takes parameters.
			_userSelectLookUpAutoCompleteName = name;
			if (ModelStorageEnabled) {
				ProcessUserSelectLookUpAutoCompleteBoundArguments();
				UpdateCurrentContextUrl();
			}
			// The result starts as EmptyResult, so an AJAX request that fails the credit or
			// before-action check gets an empty response; only a message is added.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("InAdminModeSelector.UserSelectLookUpAutoComplete")) {
				if (ExecuteBeforeActionMetaAction("UserSelectLookUpAutoComplete")) {
					result = UserSelectLookUpAutoCompleteInternal();
					// The after-action meta action runs whatever the Internal method returned, and
					// credit is charged only if IsActionSuccesful then holds.
					ExecuteAfterActionMetaAction("UserSelectLookUpAutoComplete");
					// The credit key joins ScreenCode, controller and action, so screen code "S1"
					// gives "S1.InAdminModeSelector.UserSelectLookUpAutoComplete".
					if (IsActionSuccesful()) 
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".InAdminModeSelector.UserSelectLookUpAutoComplete"), "InAdminModeSelector", "CommonLibrary");
				}
				else {
					AddExecuteBeforeActionFailedMessage("UserSelectLookUpAutoComplete");
                        if (!Request.IsAjaxRequest()) {
							// A non-AJAX request that fails re-renders the full screen with the
							// current Model instead of returning an empty result.
							InitializeElements();
				    		result = View(ViewName, Model);
						}
				}
			} else {
		   		AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest()) {
			    		InitializeElements();
				    	result = View(ViewName, Model);
					}
			}
			return result;
		}
		
		
		
		
		/// <summary>
		/// The default body never reads _userSelectLookUpAutoCompleteName and only re-renders the
		/// screen.
		/// </summary>
		protected virtual ActionResult UserSelectLookUpAutoCompleteInternal()
		{
			 
		    InitializeElements();
            this.InitializeViewActions();
			return View(ViewName, Model);
		} 
		
		/// <summary>
		/// An empty hook that is reached only when ModelStorageEnabled is set.
		/// </summary>
		protected virtual void ProcessUserSelectLookUpAutoCompleteBoundArguments()
		{ 
		}
		
		[AcceptVerbs(HttpVerbs.Post)]
		
		public ActionResult CompanySelectLookUpSelect(string key, string value)
		{
			 
			_companySelectLookUpSelectKey = key;
			_companySelectLookUpSelectValue = value;
			// The same flow as the autocomplete action, with both key and value stored first.
			if (ModelStorageEnabled) {
				ProcessCompanySelectLookUpSelectBoundArguments();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("InAdminModeSelector.CompanySelectLookUpSelect")) {
				if (ExecuteBeforeActionMetaAction("CompanySelectLookUpSelect")) {
					result = CompanySelectLookUpSelectInternal();
					ExecuteAfterActionMetaAction("CompanySelectLookUpSelect");
					if (IsActionSuccesful()) 
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".InAdminModeSelector.CompanySelectLookUpSelect"), "InAdminModeSelector", "CommonLibrary");
				}
				else {
					AddExecuteBeforeActionFailedMessage("CompanySelectLookUpSelect");
                        if (!Request.IsAjaxRequest()) {
							InitializeElements();
				    		result = View(ViewName, Model);
						}
				}
			} else {
		   		AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest()) {
			    		InitializeElements();
				    	result = View(ViewName, Model);
					}
			}
			return result;
		}
		
		
		
		
		/// <summary>
		/// The default body ignores the stored key and value.
		/// </summary>
		protected virtual ActionResult CompanySelectLookUpSelectInternal()
		{
			 
		    InitializeElements();
            this.InitializeViewActions();
			return View(ViewName, Model);
		} 
		
		protected virtual void ProcessCompanySelectLookUpSelectBoundArguments()
		{ 
		}
		
		[AcceptVerbs(HttpVerbs.Post)]
		
		public ActionResult UserSelectLookUpSelect(string key, string value)
		{
			 
			// The same flow again, for the user lookup selection.
			_userSelectLookUpSelectKey = key;
			_userSelectLookUpSelectValue = value;
			if (ModelStorageEnabled) {
				ProcessUserSelectLookUpSelectBoundArguments();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("InAdminModeSelector.UserSelectLookUpSelect")) {
				if (ExecuteBeforeActionMetaAction("UserSelectLookUpSelect")) {
					result = UserSelectLookUpSelectInternal();
					ExecuteAfterActionMetaAction("UserSelectLookUpSelect");
					if (IsActionSuccesful()) 
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".InAdminModeSelector.UserSelectLookUpSelect"), "InAdminModeSelector", "CommonLibrary");
				}
				else {
					AddExecuteBeforeActionFailedMessage("UserSelectLookUpSelect");
                        if (!Request.IsAjaxRequest()) {
							InitializeElements();
				    		result = View(ViewName, Model);
						}
				}
			} else {
		   		AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest()) {
			    		InitializeElements();
				    	result = View(ViewName, Model);
					}
			}
			return result;
		}
		
		
		
		
		protected virtual ActionResult UserSelectLookUpSelectInternal()
		{
			 
		    InitializeElements();
            this.InitializeViewActions();
			return View(ViewName, Model);
		} 
		
		protected virtual void ProcessUserSelectLookUpSelectBoundArguments()
		{ 
		}
		
	 	#endregion //Actions
	 	
		#region Serivce Calling

		protected override void InitModelInternal()
		{
			// When this flag is set, no service call happens and Model is left as it was.
			if (!AvoidCallingInitTransaction) 
			{
				InitInAdminModeSelectorModelResponseMessage model = null;
				// The client is disposed when the block ends, so the response is held in the local
				// variable and filled into the model afterwards.
				using(AdministrationServiceClient client = new AdministrationServiceClient())
				{
					InitInAdminModeSelectorModelRequestMessage request = new InitInAdminModeSelectorModelRequestMessage(CurrentUserContext);
                    // The request is seeded with CurrentUserContext, and the virtual
                    // FillInitModelRequestMessage can add to it before sending.
                    this.FillInitModelRequestMessage(request);
					model = client.InitInAdminModeSelectorModel(request);
				}
				FillModel(model);
				// The page name is set after FillModel, from the screen label for ScreenCode under
				// "InAdminModeSelector".
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "InAdminModeSelector"));
            }
		}

		#endregion

	}
}
