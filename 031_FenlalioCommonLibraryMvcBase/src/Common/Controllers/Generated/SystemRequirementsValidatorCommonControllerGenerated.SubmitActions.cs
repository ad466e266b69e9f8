/*
 * Serves one page through a GET Index action and six GET submit actions, each taking a single
 * query value. Every action follows the same sequence: prepare the model, check credits, run the
 * before-action hook, produce the view in an overridable Internal method, run the after-action
 * hook, and charge a view credit on success. Index builds a fresh model and loads it from
 * CommonServiceClient through InitModelInternal; the submit actions keep the stored model and only
 * re-render it. The hyperlink, page id and package id overrides derive their values from the
 * model's InitAction and CurrentPerspective, so they return null when no model is present.
 */
using System;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    /// <summary>
    /// Definition of SystemRequirementsValidatorCommonControllerGenerated class
    /// </summary>
    public abstract partial class SystemRequirementsValidatorCommonControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<SystemRequirementsValidatorCommonModel>
    {
        /// <summary>
        /// When ModelStorageEnabled is set, Index replaces any stored model with a new one. The
        /// hooks run in a fixed order: Before, construct, After, attributes, then defaults, so each
        /// later step sees the work of the earlier ones.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A null _currentPerspective falls back to the Index perspective, so a plain first
                // request renders the Index perspective, which GetPageId maps to "77001269".
                Model = new SystemRequirementsValidatorCommonModel(SystemRequirementsValidatorCommonInitActionEnum.Index, _currentPerspective==null?SystemRequirementsValidatorCommonPerspectiveEnum.Index:_currentPerspective);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }

            // EmptyResult stays the answer whenever a gate fails on an Ajax request, because only
            // non-Ajax requests get a re-rendered view below.
            ActionResult result = new EmptyResult();

            // The credit check key is the controller name plus the action name, without
            // ScreenCode, while the charge below is keyed with the ScreenCode prefix.
            if (HasCreditsToPerformAction("SystemRequirementsValidatorCommon.Index"))
            {
                // If the before-action hook returns false, IndexInternal never runs, so the model
                // is neither loaded from the service nor initialised beyond its defaults.
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    // The after-action hook runs whenever the before-action hook passed, before
                    // success is checked, so it also runs for redirected or failed actions.
                    ExecuteAfterActionMetaAction("Index");
                                        // A credit is charged only after a successful action.
                                        // Checking credits above does not by itself consume any.
                                        if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode+".SystemRequirementsValidatorCommon.Index", "SystemRequirementsValidatorCommon", "CommonLibrary");
                    }
                    
                }
                else
                {
                    // A failure message is added and non-Ajax callers see the current model again,
                    // with elements initialised so the view can render.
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
                // This mirrors the hook-failure branch: the message is queued and, for non-Ajax
                // requests, the unchanged model is shown.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        
        /// <summary>
        /// InitModel fills the model; when it starts a redirect, the method returns an empty result
        /// instead of rendering a view on top of that redirect.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
                return new EmptyResult();

            // AvoidInitializingElements lets a caller skip both element and view-action setup
            // while still getting the view.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// The link is relative and carries the perspective by its enum name. For example, the
        /// Index perspective gives
        /// "Common/SystemRequirementsValidatorCommon/Index?Perspective=Index".
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Common/SystemRequirementsValidatorCommon/Index");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return hyperLink.ToString();
        }

        /// <summary>
        /// A link exists only when a model is present and was created by the Index init action.
        /// Otherwise the result is null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            
            if (Model != null)
            {
                if ((Model.InitAction == SystemRequirementsValidatorCommonInitActionEnum.Index))
                {
							hyperLink = GetIndexHyperLink();
				}
            }

            return hyperLink;
        }

        /// <summary>
        /// Each known perspective maps to its own page id. A missing model falls back to the
        /// Default id "77001250", and any other perspective leaves the result null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            if (Model != null)
            {
                if ((Model.CurrentPerspective == SystemRequirementsValidatorCommonPerspectiveEnum.Default))
                {
								pageId = "77001250";
							}

			else if ((Model.CurrentPerspective == SystemRequirementsValidatorCommonPerspectiveEnum.Index))
                {
								pageId = "77001269";
							}

            }
            else
            {
					pageId = "77001250";
			}

            return pageId;
        }


        /// <summary>
        /// The same mapping as GetPageId, with a "common." prefix. Unlike GetPageId, a missing
        /// model yields null here, not the Default id.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
         
            if (Model != null)
            {
                if ((Model.CurrentPerspective == SystemRequirementsValidatorCommonPerspectiveEnum.Default))
                {
                    packageId = "common.77001250";
                }

                else if ((Model.CurrentPerspective == SystemRequirementsValidatorCommonPerspectiveEnum.Index))
                {
                    packageId = "common.77001269";
                }

            }
           
            return packageId;
        }


        #region Bound arguments

        /// <summary>
        /// The query value is stored before any hook runs, so ProcessOSSubmitBoundArguments and the
        /// Internal method can read it. An absent parameter binds as null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OSSubmit(string oSResultPlaceholder)
        {
            _oSSubmitOSResultPlaceholder = oSResultPlaceholder;

            if (ModelStorageEnabled)
            {
                // The bound-argument hook is empty by default. Processing it and refreshing the
                // context URL happen only when model storage is on, so the stored model is updated
                // before the view is built.
                ProcessOSSubmitBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // The credit and hook gating matches Index exactly, but keyed on "OSSubmit" for the
            // check, the hooks and the charge.
            if (HasCreditsToPerformAction("SystemRequirementsValidatorCommon.OSSubmit"))
            {
                if (ExecuteBeforeActionMetaAction("OSSubmit"))
                {
                    result = OSSubmitInternal();
                    ExecuteAfterActionMetaAction("OSSubmit");
                                        if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode+".SystemRequirementsValidatorCommon.OSSubmit", "SystemRequirementsValidatorCommon", "CommonLibrary");
                    }
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OSSubmit");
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
        
        /// <summary>
        /// Unlike IndexInternal, this does not call InitModel. It re-initialises elements and view
        /// actions and renders whatever model is already stored.
        /// </summary>
        protected virtual ActionResult OSSubmitInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// This is an override point for copying the OSSubmit query value into the model. The
        /// default does nothing.
        /// </summary>
        protected virtual void ProcessOSSubmitBoundArguments()
        {
        }

        /// <summary>
        /// This follows the same flow as OSSubmit. Its string value is kept in its own field and
        /// handled by ProcessBrowserSubmitBoundArguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BrowserSubmit(string browserResultPlaceholder)
        {
            _browserSubmitBrowserResultPlaceholder = browserResultPlaceholder;

            if (ModelStorageEnabled)
            {
                ProcessBrowserSubmitBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("SystemRequirementsValidatorCommon.BrowserSubmit"))
            {
                if (ExecuteBeforeActionMetaAction("BrowserSubmit"))
                {
                    result = BrowserSubmitInternal();
                    ExecuteAfterActionMetaAction("BrowserSubmit");
                                        if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode+".SystemRequirementsValidatorCommon.BrowserSubmit", "SystemRequirementsValidatorCommon", "CommonLibrary");
                    }
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("BrowserSubmit");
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
        
        /// <summary>
        /// This re-renders the existing model without reloading it from the service.
        /// </summary>
        protected virtual ActionResult BrowserSubmitInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// This is an empty override point for moving the browser value into the model.
        /// </summary>
        protected virtual void ProcessBrowserSubmitBoundArguments()
        {
        }

        /// <summary>
        /// The parameter is a nullable bool, so a missing or unparseable query value binds as null,
        /// not false, and is stored as such.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CookiesSubmit(bool? cookiesResultPlaceholder)
        {
            _cookiesSubmitCookiesResultPlaceholder = cookiesResultPlaceholder;

            if (ModelStorageEnabled)
            {
                ProcessCookiesSubmitBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("SystemRequirementsValidatorCommon.CookiesSubmit"))
            {
                if (ExecuteBeforeActionMetaAction("CookiesSubmit"))
                {
                    result = CookiesSubmitInternal();
                    ExecuteAfterActionMetaAction("CookiesSubmit");
                                        if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode+".SystemRequirementsValidatorCommon.CookiesSubmit", "SystemRequirementsValidatorCommon", "CommonLibrary");
                    }
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CookiesSubmit");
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
        
        /// <summary>
        /// Rendering here reuses the stored model, so the cookies value affects the view only if
        /// the bound-argument hook copied it in.
        /// </summary>
        protected virtual ActionResult CookiesSubmitInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// This is an empty override point for applying the cookies value.
        /// </summary>
        protected virtual void ProcessCookiesSubmitBoundArguments()
        {
        }

        /// <summary>
        /// This takes the same path as CookiesSubmit, with a nullable bool stored in its own field
        /// before the storage step and the credit gating.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult PopupsSubmit(bool? popupsResultPlaceholder)
        {
            _popupsSubmitPopupsResultPlaceholder = popupsResultPlaceholder;

            if (ModelStorageEnabled)
            {
                ProcessPopupsSubmitBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("SystemRequirementsValidatorCommon.PopupsSubmit"))
            {
                if (ExecuteBeforeActionMetaAction("PopupsSubmit"))
                {
                    result = PopupsSubmitInternal();
                    ExecuteAfterActionMetaAction("PopupsSubmit");
                                        if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode+".SystemRequirementsValidatorCommon.PopupsSubmit", "SystemRequirementsValidatorCommon", "CommonLibrary");
                    }
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PopupsSubmit");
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
        
        /// <summary>
        /// This re-initialises elements and view actions and renders the stored model unchanged.
        /// </summary>
        protected virtual ActionResult PopupsSubmitInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// This is an empty override point for applying the popups value.
        /// </summary>
        protected virtual void ProcessPopupsSubmitBoundArguments()
        {
        }

        /// <summary>
        /// This takes the same path as OSSubmit, with a string query value stored first and then
        /// gated under the "JavaSubmit" keys.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult JavaSubmit(string javaResultPlaceholder)
        {
            _javaSubmitJavaResultPlaceholder = javaResultPlaceholder;

            if (ModelStorageEnabled)
            {
                ProcessJavaSubmitBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("SystemRequirementsValidatorCommon.JavaSubmit"))
            {
                if (ExecuteBeforeActionMetaAction("JavaSubmit"))
                {
                    result = JavaSubmitInternal();
                    ExecuteAfterActionMetaAction("JavaSubmit");
                                        if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode+".SystemRequirementsValidatorCommon.JavaSubmit", "SystemRequirementsValidatorCommon", "CommonLibrary");
                    }
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("JavaSubmit");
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
        
        /// <summary>
        /// This renders the stored model after resetting elements and view actions, without a
        /// service call.
        /// </summary>
        protected virtual ActionResult JavaSubmitInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// This is an empty override point for applying the Java value.
        /// </summary>
        protected virtual void ProcessJavaSubmitBoundArguments()
        {
        }

        /// <summary>
        /// This takes the same path as CookiesSubmit. The nullable bool is stored first, and
        /// credits and hooks use the "PDFSubmit" keys.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult PDFSubmit(bool? pDFResultPlaceholder)
        {
            _pDFSubmitPDFResultPlaceholder = pDFResultPlaceholder;

            if (ModelStorageEnabled)
            {
                ProcessPDFSubmitBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("SystemRequirementsValidatorCommon.PDFSubmit"))
            {
                if (ExecuteBeforeActionMetaAction("PDFSubmit"))
                {
                    result = PDFSubmitInternal();
                    ExecuteAfterActionMetaAction("PDFSubmit");
                                        if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode+".SystemRequirementsValidatorCommon.PDFSubmit", "SystemRequirementsValidatorCommon", "CommonLibrary");
                    }
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PDFSubmit");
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
        
        /// <summary>
        /// The view is rebuilt from the existing model only.
        /// </summary>
        protected virtual ActionResult PDFSubmitInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// This is an empty override point for applying the PDF value.
        /// </summary>
        protected virtual void ProcessPDFSubmitBoundArguments()
        {
        }
        #endregion

        /// <summary>
        /// AvoidCallingInitTransaction skips the service round trip entirely, leaving the model as
        /// the constructor and defaults left it, including CurrentPageName.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitSystemRequirementsValidatorCommonModelResponseMessage response = null;
                // The client lives only inside the using block, so it is disposed before FillModel
                // consumes the response.
                using (CommonServiceClient sc = new CommonServiceClient())
                { 
                    InitSystemRequirementsValidatorCommonModelRequestMessage message = new InitSystemRequirementsValidatorCommonModelRequestMessage(CurrentUserContext);
                    // The request starts from CurrentUserContext. FillInitModelRequestMessage then
                    // adds page-specific data before the call.
                    FillInitModelRequestMessage(message);
                    response = sc.InitSystemRequirementsValidatorCommonModel(message);
                }
                FillModel(response);
				// The page name is set after FillModel, so a name from the response is overwritten
				// by the screen label looked up for ScreenCode.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"System Requirements Validator"));
            }
        }
    }
}
