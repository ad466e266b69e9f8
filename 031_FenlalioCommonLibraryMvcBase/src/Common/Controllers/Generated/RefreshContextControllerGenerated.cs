/*
 * Abstract base controller for the RefreshContext screen, which exposes one GET action,
 * ReloadSession. The action stores its companyCode and currentLanguage arguments in fields and
 * builds the model. Because ModelStorageEnabled is false, the model is built through
 * InitializeModel with a default perspective. The action then runs the "ReloadSession"
 * before-filter and ReloadSessionInternal. That method calls InitModel, which reaches
 * InitModelInternal and the common service, and then renders the view. Page id, package id and
 * hyperlink are derived from the model's perspective and init action, so they depend on a model
 * being present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using System.Text;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    /// <summary>
    /// Controller </summary>
    public abstract class RefreshContextControllerGenerated : AlneDexMVCControllerBase<RefreshContextModel>
	{
		#region Constants
		private const string AREA_NAME = "Common";
		private const string CONTROLLER_NAME = "RefreshContext";
		private const string VIEW_NAME = "RefreshContext";
		#endregion




		#region Initialization
		    public override string ReleaseName 
			{
				get { return "CommonLibrary"; } 
			}
					 
		    public override string AreaName 
			{
				get { return AREA_NAME; } 
			}
					 
		    public override string ControllerName 
			{
				get { return CONTROLLER_NAME; } 
			}
					 
		    public override string ViewName 
			{
				get { return VIEW_NAME; } 
			}
					 
		    /// <summary>
		    /// ScreenCode is also the key used to look up the page-name label in ReloadSession and
		    /// InitModelInternal.
		    /// </summary>
		    public override string ScreenCode 
			{
				get { return "CommonLibrary.Common.RefreshContext"; } 
			}
					 
		    /// <summary>
		    /// Because this returns false, ReloadSession skips its first branch and builds the
		    /// model through InitializeModel, unless a subclass overrides this.
		    /// </summary>
		    public override bool ModelStorageEnabled
		    {
			      get {  return false; }
		    }
					 
		protected RefreshContextControllerGenerated()
        {
            //Controller Constructor
        }

        /// <summary>
        /// The base elements are built first so that the OnAfterInitializeElements hook can see and
        /// adjust them.
        /// </summary>
        public override void InitializeElements()
        {
			base.InitializeElements();
			

			OnAfterInitializeElements();
			
        }
		 
			
		/// <summary>
		/// The switch has no cases, so this returns null for every perspective until a subclass
		/// overrides it; the two methods below behave the same way.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue (string key, MVCViewElement element)
		{
				IValueWrapper<string> u__retorno = null;
				switch(Model.CurrentPerspective)
				{
				}
								
				return u__retorno;
		}
		 
			
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText (string key)
		{
				IValueWrapper<string> u__retorno = null;
				switch(Model.CurrentPerspective)
				{
				}
								
				return u__retorno;
		}
		 
			
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip (string key)
		{
				IValueWrapper<string> u__retorno = null;
				switch(Model.CurrentPerspective)
				{
				}
								
				return u__retorno;
		}
		 
		#endregion

		#region Breadcrumb
		private List<string> availableScreenCodes;
		/// <summary>
		/// The list is created lazily and the same instance is returned afterwards, so anything a
		/// caller adds to it stays visible to later calls.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if(availableScreenCodes == null)
			{				
				 availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}

		#endregion
		/// <summary>
        /// External Elements Cleanup
        /// </summary>
        protected virtual void CleanElements()
        {
        }

        protected override void SetModelDefaultValues()
        {
            
        }

        protected override void InitializeModelAttributes()
        {
            
        }

		
		protected override bool DisableAccessValidation() {
			return true;
		}

		
        /// <summary>
        /// Passes _currentPerspective as stored; ReloadSession sets it to Default before
        /// InitializeModel when no value was set.
        /// </summary>
        protected override RefreshContextModel CreateModel()
        {
	           //Model Not created BEFORE ModelInstanciation
			   return new RefreshContextModel(RefreshContextInitActionEnum.ReloadSession, _currentPerspective);
        }

		




        #region Action Bindings
		  #region Actions
		        /// <summary>
		        /// MVC model binding fills companyCode and currentLanguage from the request by
		        /// name; either may be null when absent.
		        /// </summary>
		        [AcceptVerbs(HttpVerbs.Get)]//Area Common {event=ReloadSession, type=Session, skinElement=False, ajaxCall=False, refreshComponent=False}
        public ActionResult ReloadSession(string companyCode, string currentLanguage)
        {
		    // The arguments are stored before any model building, so
		    // ProcessReloadSessionBoundArguments and overrides of ReloadSessionInternal can read
		    // them through the ReloadSession* properties.
		    _reloadSessionCompanyCode = companyCode; 
		    _reloadSessionCurrentLanguage = currentLanguage; 
		
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
				Model = new RefreshContextModel(RefreshContextInitActionEnum.ReloadSession, _currentPerspective.HasValue ? _currentPerspective.Value : RefreshContextPerspectiveEnum.Default) ;
                AfterModelInstanciation();
                InitializeModelAttributes();
				ProcessReloadSessionBoundArguments();
                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }

            // The Model == null check prevents a model that already exists from being rebuilt.
            if (!ModelStorageEnabled && Model == null)
            {
			   if  (!_currentPerspective.HasValue) {
				   _currentPerspective = RefreshContextPerspectiveEnum.Default ;
			   }
               // ProcessReloadSessionBoundArguments is handed to InitializeModel, so
               // bound-argument handling takes part in model initialization.
               InitializeModel(true, ProcessReloadSessionBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "RefreshContext"));
            }

            //Initialize Action Result
            ActionResult result = new EmptyResult();

            //Excecute Before Filter
			if (ExecuteBeforeActionMetaAction("ReloadSession"))
            {
                result = ReloadSessionInternal();

                //Excecute After Filter
                ExecuteAfterActionMetaAction("ReloadSession");

            }
            else
            {
                AddExecuteBeforeActionFailedMessage("ReloadSession");
                if (!Request.IsAjaxRequest())
                {
                    //Excecute Failed Filter
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// If InitModel started a redirect, an empty result is returned so that no view is rendered
        /// over it. Element setup can be skipped through AvoidInitializingElements.
        /// </summary>
        protected virtual ActionResult ReloadSessionInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

			if(!this.AvoidInitializingElements)
			{

	            InitializeElements();
				this.InitializeViewActions();
			}
            return View(ViewName, Model);
        }
		#endregion

        #region ActionNames
		
		
		public const string ActionReloadSession = "ReloadSession" ; 
        #endregion

		#region BoundArguments
            #region ReloadSession


				#region Properties
					
					/// <summary>
					/// Null until ReloadSession sets it to Default; it is shared by CreateModel and
					/// ReloadSession.
					/// </summary>
					private RefreshContextPerspectiveEnum? _currentPerspective; 
					
					private string _reloadSessionCompanyCode;
					/// <summary>
					/// Argument Controller : companyCode
					/// </summary>
					
					public string ReloadSessionCompanyCode 
					{
						get
						{
							return _reloadSessionCompanyCode;
						}
						set
						{
							_reloadSessionCompanyCode = value;
						}
					}
					
					private string _reloadSessionCurrentLanguage;
					/// <summary>
					/// Argument Controller : currentLanguage
					/// </summary>
					
					public string ReloadSessionCurrentLanguage 
					{
						get
						{
							return _reloadSessionCurrentLanguage;
						}
						set
						{
							_reloadSessionCurrentLanguage = value;
						}
					}
				#endregion

                /// <summary>
                /// Empty hook called during model setup; subclasses override it to apply the bound
                /// arguments to the model.
                /// </summary>
                protected virtual void ProcessReloadSessionBoundArguments()
                {
			        
                }
                
            #endregion



		#endregion
        #endregion

		#region JavascriptHyperlink
				 
				/// <summary>
				/// Builds a relative URL such as
				/// "Common/RefreshContext/ReloadSession?Perspective=Default". Only the perspective
				/// goes into the query string; companyCode and currentLanguage are not included.
				/// </summary>
				protected virtual string GetReloadSessionHyperLink()
				{
					StringBuilder retorno = new StringBuilder();                
                    retorno.Append("Common/RefreshContext/ReloadSession");

                    retorno.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);                    

                       
                    
					return retorno.ToString();
				}
				
				/// <summary>
				/// Yields null when there is no model or when the init action is not ReloadSession.
				/// </summary>
				protected override string GetHyperLink() 
				{                  
				    string hyperLink = null;
					if(Model != null)
				    {
						switch(Model.InitAction)
						{
							case RefreshContextInitActionEnum.ReloadSession : 
								hyperLink = GetReloadSessionHyperLink();
								break;                     

						}	
				    }			   
				    return hyperLink;
				} 
				#endregion


		#region Meta Data
					
			/// <summary>
			/// With no model, the id is returned. With a model, the id is returned only for the
			/// Default perspective, and any other perspective gives null.
			/// </summary>
			protected override string GetPageId()
			{
               string retorno = null;
               if (Model != null) {
				                if (Model.CurrentPerspective == RefreshContextPerspectiveEnum.Default)
                    {
                       retorno = "77001056";
                    }
			   }
               else
               {
                    retorno = "77001056";
               }
               return retorno;
			}

			/// <summary>
			/// Unlike GetPageId, this returns null when there is no model.
			/// </summary>
			protected override string GetPackageId()
			{
				                if (Model != null && Model.CurrentPerspective == RefreshContextPerspectiveEnum.Default)
                    {
                    return "common.77001056";
                    }
				return null;
			}
		#endregion

        #region InitModel

          

            /// <summary>
            /// The service call is skipped entirely when AvoidCallingInitTransaction is set. The
            /// using block disposes the client right after the call, and FillModel then works only
            /// on the returned response.
            /// </summary>
            protected override void InitModelInternal()
            {
                if (!AvoidCallingInitTransaction)
                {
                    
                    	InitRefreshContextModelResponseMessage response = null;
							using(var serviceClient = new CommonServiceClient())
							{
								InitRefreshContextModelRequestMessage req = new InitRefreshContextModelRequestMessage(this.CurrentUserContext); 
								FillInitModelRequestMessage(req);
								response = serviceClient.InitRefreshContextModel(req);
							}
						   	FillModel(response);
                    Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "RefreshContext"));
                }
            }

            /// <summary>
            /// This base version ignores the response contents and only raises the OnAfterFillModel
            /// hook.
            /// </summary>
            protected virtual void FillModel(InitRefreshContextModelResponseMessage resp)
            {
				OnAfterFillModel();
            }
            /// <summary>
            /// The request carries the init action as its enum name, "ReloadSession".
            /// </summary>
            protected virtual void FillInitModelRequestMessage(InitRefreshContextModelRequestMessage req)
            {
                if (Model.InitAction == RefreshContextInitActionEnum.ReloadSession)
                {
                    req.ControllerInitActionName = RefreshContextInitActionEnum.ReloadSession.ToString();
                }
            }

        #endregion

       
	}
}
