/*
 * Abstract, generated base for the application profile management screen. Its actions are Index,
 * ChangePagingStyle and PrintPDF. Each copies its request values into fields or the model, then
 * runs the same gate: a credit check, a before meta-action, an overridable Internal worker, an
 * after meta-action, and a credit charge on success. When the gate refuses, it adds a message and
 * re-renders the view, except on Ajax requests, which get an empty result. The Index arguments,
 * stored in the model, also drive the rebuilt screen link, while the current perspective picks the
 * page and package ids.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
	/// <summary>	
	/// Auto generated controller base class. Including declarations of all perspectives and bound arguments. 
	///	<b>Do not modify !</b>
	/// </summary>
	
			// screen code=CommonLibrary.ApplicationProfileManagement
			// view='../AppProfiles/ApplicationProfileManagement/Index.cshtml'
		
    public abstract partial class ApplicationProfileManagementControllerGenerated :AlneDexMVCManagementControllerBase<ApplicationProfileManagementModel > 
    {        

		#region External call entry point
		
	/// <summary>
	/// Form-post entry point. If model storage is off, it builds a model when none exists, then
	/// applies the posted form values before the action gate is checked.
	/// </summary>
	public ActionResult PrintPDF(FormCollection frmData)
	{	   
		//if model is not stored (creating new before each call), we can't call property/method outside HTTP GET index method
        if(!ModelStorageEnabled)
        {            
            if(Model == null)
            {
                InitializeModel();
            }
        }        
        // Runs before the credit and meta-action checks, so the posted values reach the model even
        // when the action is then refused and the view is re-rendered.
        UpdateValueNodes(frmData);
		
		// Calls a method declared below with an empty body, so this call changes nothing at
		// present.
		MainFormUpdateReferenceDataVersionNorm();
		// Stays the result when the action is refused on an Ajax request, because only non-Ajax
		// requests get the view assigned below.
		ActionResult result = new EmptyResult();
        
		if (HasCreditsToPerformAction("ApplicationProfileManagement.PrintPDF"))
        {
            if (ExecuteBeforeActionMetaAction("PrintPDF"))
            {
                // The worker's result is kept, and the after meta-action runs next whatever that
                // result is. Credits are charged only if IsActionSuccesful reports success
                // afterwards.
                result = PrintPDFInternal(frmData);
                ExecuteAfterActionMetaAction("PrintPDF");
                if (IsActionSuccesful())
                {
                    // The credit key is ScreenCode followed by
                    // ".ApplicationProfileManagement.PrintPDF", so each action of this screen is
                    // charged under its own key.
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+ ".ApplicationProfileManagement.PrintPDF", "ApplicationProfileManagement", "CommonLibrary");
                }
            }
            else
            {
                // The refusal message is added first, so the re-rendered view below can show it
                // together with any credit message.
                AddExecuteBeforeActionFailedMessage("PrintPDF");
                //May show the credit message also so post it before updateing the 
                //model and view!
                if (!Request.IsAjaxRequest())
                {
					//Must reinitialize elements since model is stores between http calls
					//and mervce messages weren't yet reinitialized.
					InitializeElements();
                    result = View(ViewName, Model);
                }
            }
        }
        else
        {
            // Refused for lack of credits: the message is queued, and a full view is returned only
            // for non-Ajax requests.
            AddCreditsInsufficientMessage();
            if (!Request.IsAjaxRequest())
            {
				//Must reinitialize elements since model is stores between http calls
				//and mervce messages weren't yet reinitialized.
				InitializeElements();
                result = View(ViewName, Model);
            }
        }

        return result;
	}
    /// <summary>
    /// Default worker only re-renders the screen with the current model; subclasses override it to
    /// perform the action itself.
    /// </summary>
    protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
    {
		//Must reinitialize elements since model is stores between http calls
		//and mervce messages weren't yet reinitialized.
		InitializeElements();

        return View(ViewName, Model);
    }


		#endregion All action the controller could take.
		
		
		
	#region MainForm click-handlers & utility methods

	/// <summary>
    /// Provides the basic implementation of updating this model from the Main Form (FormCollection) arguments. 
	/// This method makes it easier to discover possible attributes that need manual updates in Model.
	/// When implementing model, the developer can override this method, call the base and 
	/// then update the missing attributes that wheren't higher prioritized for automatic update.
    /// </summary>
	public virtual void FillModelWithMainFormFormData(FormCollection frmData)
	{
		
						
	}


	//***************************************************
	//Reference data processing and version normalization
	//***************************************************
				
		
				
	void MainFormUpdateReferenceDataVersionNorm()
	{		
	}
	//***************************************************
	//fenlalio extensible attributes processing
	//***************************************************
			
		
				
	void MainFormExtensibleAttributesUpdate()
	{		
	}

		#endregion Click handlers




		#region "Enum to/from fenlalio string conversions / Common controller code"
        
        //Creates a model with init action: Index
        protected override ApplicationProfileManagementModel CreateModel()
        {
            // Uses _currentPerspective, which Index and ChangePagingStyle set from the request, so
            // it can be null if neither has run in this request.
            return new ApplicationProfileManagementModel(ApplicationProfileManagementInitActionEnum.Index, _currentPerspective);
        }
        
		#endregion Converts fenlalio defined enums to MVC enums.
		
		#region All action the controller could take.
		
				
		/// <summary>
		/// Query-bound entry point. Every argument is first saved in an _index field, because
		/// ProcessIndexBoundArguments reads those fields later, not the method parameters.
		/// </summary>
		[HttpGet]
		public ActionResult Index(ApplicationProfileManagementPerspectiveEnum? perspective,string allWords2Search,int? pageNumber,long? startIdx,long? endIdx,int? currentPagingStyle,bool? displayAdvancedParams,ApplicationUserProfileSearchOrderParamDataContract? orderParam,bool? searchExecuted,string description,string userOwnerCode,string bUOwnerCode,string mainApplicationProfileName )
		{
			// Saved for CreateModel. Model creation below reads _givenPerspective instead, which
			// is not assigned here.
			_currentPerspective = perspective;
			_indexAllWords2Search = allWords2Search;			
			_indexPageNumber = pageNumber;			
			_indexStartIdx = startIdx;			
			_indexEndIdx = endIdx;			
			_indexCurrentPagingStyle = currentPagingStyle;			
			_indexDisplayAdvancedParams = displayAdvancedParams;			
			_indexOrderParam = orderParam;			
			_indexSearchExecuted = searchExecuted;			
			_indexDescription = description;			
			_indexUserOwnerCode = userOwnerCode;			
			_indexBUOwnerCode = bUOwnerCode;			
			_indexMainApplicationProfileName = mainApplicationProfileName;
			//if model is not stored (creating new before each call), we can't call property/method outside HTTP GET index method			
			if(ModelStorageEnabled)
            {
				//Call extension method from user-code part of the controller.
				BeforeModelInstanciation();
				
				// With model storage on, each Index call replaces the stored model. The
				// perspective falls back to LastModified when _givenPerspective has no value.
				Model = new ApplicationProfileManagementModel(ApplicationProfileManagementInitActionEnum.Index, _givenPerspective.HasValue ? _givenPerspective.Value : ApplicationProfileManagementPerspectiveEnum.LastModified);
				//Call extension method from user-code part of the controller.
				AfterModelInstanciation();
            
				//
                // Call extension method that should be overriden in the concrete MVC controller class (scaffolding-generated subclass)
                //
                InitializeModelAttributes();
                
				
				// Runs after InitializeModelAttributes, so the request values overwrite whatever
				// that method set, and before SetModelDefaultValues.
				ProcessIndexBoundArguments();

				SetModelDefaultValues();
				// Called last, once the model holds the bound and defaulted values.
				UpdateCurrentContextUrl();
				
            }
		

			// Same gate as PrintPDF: credit check, before meta-action, IndexInternal, after
			// meta-action, and a credit charge only when the action succeeded.
			ActionResult result = new EmptyResult();
        
			if (HasCreditsToPerformAction("ApplicationProfileManagement.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+ ".ApplicationProfileManagement.Index", "ApplicationProfileManagement", "CommonLibrary");
                    }
                }
                else
                {
                    // Refused by the before meta-action. The message is queued, and non-Ajax
                    // requests get the view again with the current model.
                    AddExecuteBeforeActionFailedMessage("Index");
                    //May show the credit message also so post it before updateing the 
                    //model and view!
                    if (!Request.IsAjaxRequest())
                    {
						//Must reinitialize elements since model is stores between http calls
						//and mervce messages weren't yet reinitialized.
						InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Not enough credits. Ajax callers get the EmptyResult above, and others get the
                // view with the message.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
					//Must reinitialize elements since model is stores between http calls
					//and mervce messages weren't yet reinitialized.
					InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
		}
		/// <summary>
		/// Parameterless overload: opens the LastModified perspective with every search, paging and
		/// display argument set to null.
		/// </summary>
		public ActionResult Index(){
            return Index(ApplicationProfileManagementPerspectiveEnum.LastModified, null,  null,  null,  null,  null,  null,  null,  null,  null,  null,  null,  null);
        }
		/// <summary>
		/// Copies the saved Index arguments into the model. The perspective is applied only when
		/// _givenPerspective has a value.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			
            if (_givenPerspective.HasValue)
            {
                Model.CurrentPerspective = _givenPerspective.Value;
            }
			
			  
                    // Each value is assigned without a null check, so a parameter missing from the
                    // query clears that model value. Model.SearchCriteria must already hold a
                    // value here, since .Value is read directly.
                    Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
              
            
                    // Paging and display values go on the model itself, while search filters go
                    // under SearchCriteria, matching where GetIndexHyperLink reads them back.
                    Model.PageNumber.Value = _indexPageNumber;
              
            
                    Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
              
            
                    Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
              
            
                    Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
              
            
                    Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
              
            
                    Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
              
            
                    Model.SearchExecuted.Value = _indexSearchExecuted;
              
            
                    Model.SearchCriteria.Value.Description.Value = _indexDescription;
              
            
                    Model.SearchCriteria.Value.UserOwnerCode.Value = _indexUserOwnerCode;
              
            
                    Model.SearchCriteria.Value.BUOwnerCode.Value = _indexBUOwnerCode;
              
            
                    Model.SearchCriteria.Value.MainApplicationProfileName.Value = _indexMainApplicationProfileName;
              
            
		}

		/// <summary>
		/// Rebuilds the relative Index URL from the model's current values. A value is appended
		/// only when its HasValue is true, in a fixed order from AllWords2Search to
		/// MainApplicationProfileName.
		/// </summary>
		protected virtual string GetIndexHyperLink()		
        {			
      System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append("AppProfiles/ApplicationProfileManagement/Index");
				// Always present and first, so it opens the query string with '?'. With
				// perspective All and no other values set, the result is
				// "AppProfiles/ApplicationProfileManagement/Index?Perspective=All".
				builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			bool hasURLParameters = false;
			
				if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
                {
                    // hasURLParameters starts false and is only ever set to false, so this always
                    // appends '&', which fits because Perspective has already opened the query.
                    builder.Append(hasURLParameters ? '?' : '&');
                    // Free-text values are URL-encoded so they cannot split the query string.
                    builder.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.ToString()));
                    hasURLParameters =false;
                }
			
				if(Model.PageNumber.HasValue)
                {
                    builder.Append(hasURLParameters ? '?' : '&');
                    // Non-text values such as paging numbers, flags and the order parameter are
                    // appended unencoded, using their own ToString form.
                    builder.AppendFormat("PageNumber={0}", Model.PageNumber);
                    hasURLParameters =false;
                }
			
				if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
                {
                    builder.Append(hasURLParameters ? '?' : '&');
                    builder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                    hasURLParameters =false;
                }
			
				if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
                {
                    builder.Append(hasURLParameters ? '?' : '&');
                    builder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                    hasURLParameters =false;
                }
			
				if(Model.CurrentPagingStyle.HasValue)
                {
                    builder.Append(hasURLParameters ? '?' : '&');
                    builder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                    hasURLParameters =false;
                }
			
				if(Model.DisplayAdvancedParams.HasValue)
                {
                    builder.Append(hasURLParameters ? '?' : '&');
                    builder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                    hasURLParameters =false;
                }
			
				if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
                {
                    builder.Append(hasURLParameters ? '?' : '&');
                    builder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                    hasURLParameters =false;
                }
			
				if(Model.SearchExecuted.HasValue)
                {
                    builder.Append(hasURLParameters ? '?' : '&');
                    builder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                    hasURLParameters =false;
                }
			
				if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
                {
                    builder.Append(hasURLParameters ? '?' : '&');
                    // Each free-text filter (Description, UserOwnerCode, BUOwnerCode,
                    // MainApplicationProfileName) is URL-encoded like AllWords2Search, so a space
                    // becomes '+'.
                    builder.AppendFormat("Description={0}", System.Web.HttpUtility.UrlEncode(Model.SearchCriteria.Value.Description.ToString()));
                    hasURLParameters =false;
                }
			
				if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.UserOwnerCode.HasValue)
                {
                    builder.Append(hasURLParameters ? '?' : '&');
                    builder.AppendFormat("UserOwnerCode={0}", System.Web.HttpUtility.UrlEncode(Model.SearchCriteria.Value.UserOwnerCode.ToString()));
                    hasURLParameters =false;
                }
			
				if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.BUOwnerCode.HasValue)
                {
                    builder.Append(hasURLParameters ? '?' : '&');
                    builder.AppendFormat("BUOwnerCode={0}", System.Web.HttpUtility.UrlEncode(Model.SearchCriteria.Value.BUOwnerCode.ToString()));
                    hasURLParameters =false;
                }
			
				if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MainApplicationProfileName.HasValue)
                {
                    builder.Append(hasURLParameters ? '?' : '&');
                    builder.AppendFormat("MainApplicationProfileName={0}", System.Web.HttpUtility.UrlEncode(Model.SearchCriteria.Value.MainApplicationProfileName.ToString()));
                    hasURLParameters =false;
                }
			
            // Parameters for StartIdx and EndIdx come from SearchCriteria, while PageNumber comes
            // from the model, mirroring ProcessIndexBoundArguments.
            return builder.ToString();
			
		}

		
		/// <summary>
		/// Returns null when there is no model, or when the model was created with any init action
		/// other than Index.
		/// </summary>
		protected override string GetHyperLink()
		{
			string hyperLink = null;
			if (Model != null)
			{
				if(Model.InitAction == ApplicationProfileManagementInitActionEnum.Index)
				{
					hyperLink = GetIndexHyperLink();
				}
			}
			return hyperLink;		
		}
		
		/// <summary>
		/// Returns whether controller runs as MVC.
		/// </summary>
		/// <returns>True if so.</returns>
		protected override bool IsMvcManagement()
		{
			// Fixed answer: this controller always reports itself as running as MVC management.
			return true;
		}
		
		/// <summary>
		/// Maps the current perspective to a page id. With no model it returns the same id as the
		/// Default perspective, and a perspective other than the three listed gives null.
		/// </summary>
		protected override string GetPageId()
        {
			string pageId = null;
			if (Model != null)
			{
				if(Model.CurrentPerspective == ApplicationProfileManagementPerspectiveEnum.Default)
				{
					pageId = "77000437";
				}
				else if(Model.CurrentPerspective == ApplicationProfileManagementPerspectiveEnum.LastModified)
				{
					pageId = "77000446";
				}
				else if(Model.CurrentPerspective == ApplicationProfileManagementPerspectiveEnum.All)
				{
					pageId = "77000455";
				}
			}
            else
            {				
				pageId = "77000437";
            }
			return pageId;		
        }
		
		/// <summary>
		/// Each package id is "app.profiles." followed by the page id of the same perspective.
		/// Unlike GetPageId, it returns null when there is no model.
		/// </summary>
		protected override string GetPackageId()
        {
			string packageId = null;			
			if (Model != null)
			{				
				if(Model.CurrentPerspective == ApplicationProfileManagementPerspectiveEnum.Default)
				{
					packageId = "app.profiles.77000437";
				}
				else if(Model.CurrentPerspective == ApplicationProfileManagementPerspectiveEnum.LastModified)
				{
					packageId = "app.profiles.77000446";
				}
				else if(Model.CurrentPerspective == ApplicationProfileManagementPerspectiveEnum.All)
				{
					packageId = "app.profiles.77000455";
				}
				
			}
			return packageId;	
        }
		#endregion All action the controller could take.

		
		#region Paging related action methods
		
		
						
				
		/// <summary>
		/// Accepts GET and POST. It stores its arguments in separate _changePagingStyle fields, so
		/// they do not overwrite the Index values saved above.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(ApplicationProfileManagementPerspectiveEnum? perspective,string allWords2Search,int? pageNumber,long? startIdx,long? endIdx,int? currentPagingStyle,bool? displayAdvancedParams,ApplicationUserProfileSearchOrderParamDataContract? orderParam,bool? searchExecuted,string description,string userOwnerCode,string bUOwnerCode,string mainApplicationProfileName )
		{
			_currentPerspective = perspective;
			_changePagingStyleAllWords2Search = allWords2Search;			
			_changePagingStylePageNumber = pageNumber;			
			_changePagingStyleStartIdx = startIdx;			
			_changePagingStyleEndIdx = endIdx;			
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;			
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;			
			_changePagingStyleOrderParam = orderParam;			
			_changePagingStyleSearchExecuted = searchExecuted;			
			_changePagingStyleDescription = description;			
			_changePagingStyleUserOwnerCode = userOwnerCode;			
			_changePagingStyleBUOwnerCode = bUOwnerCode;			
			_changePagingStyleMainApplicationProfileName = mainApplicationProfileName;
			// Unlike Index, this does not create a new model. It applies the arguments to the
			// stored model and refreshes the context URL, and does neither when storage is off.
			if(ModelStorageEnabled)
            {
				ProcessChangePagingStyleBoundArguments();
				UpdateCurrentContextUrl();							
            }
		

			ActionResult result = new EmptyResult();
        
			// Charged and gated under the ChangePagingStyle key, with the same refusal handling as
			// Index and PrintPDF.
			if (HasCreditsToPerformAction("ApplicationProfileManagement.ChangePagingStyle"))
            {
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    result = ChangePagingStyleInternal();
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+ ".ApplicationProfileManagement.ChangePagingStyle", "ApplicationProfileManagement", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    //May show the credit message also so post it before updateing the 
                    //model and view!
                    if (!Request.IsAjaxRequest())
                    {
						//Must reinitialize elements since model is stores between http calls
						//and mervce messages weren't yet reinitialized.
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
					//Must reinitialize elements since model is stores between http calls
					//and mervce messages weren't yet reinitialized.
					InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            // Either the worker's result, the re-rendered view after a refusal on a non-Ajax
            // request, or the EmptyResult on an Ajax refusal.
            return result;
            
		}
		#endregion Paging action methods
		
		
	}
}
