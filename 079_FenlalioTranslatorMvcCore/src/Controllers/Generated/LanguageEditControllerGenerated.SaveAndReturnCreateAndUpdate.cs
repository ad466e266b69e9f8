/*
 * Drives the language edit screen's Create, Update and SaveAndReturn actions. Each action passes
 * the same gate: check credits, run the before-meta-action, call a virtual *Internal method, run
 * the after-meta-action, and credit the view only if the action succeeded. When a gate fails, a
 * message is added and the form is re-rendered, or an EmptyResult is returned for Ajax requests.
 * Create and Update rebuild the model with the matching init action when model storage is enabled.
 * InitModelInternal loads data from the core service, with FillInitModelRequestMessage and
 * FillModel as override points for the request and the response. Page ids, package ids and the
 * hyperlink are derived from the model's perspective and init action.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;

using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Helpers;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Services.Contracts;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class LanguageEditControllerGenerated : TranslatorControllerBase<LanguageEditModel>
    {
        protected enum ToolBarEnum
        {
            Back,
            UpdateButton,
            UpdateAndBackButton,
            ClosePopUp
        }

        /// <summary>
        /// Binds the posted form values onto the model and validates it. SaveAndReturnInternal runs
        /// only when validation passes and the credit and meta-action gates allow it.
        /// </summary>
        public ActionResult SaveAndReturn(FormCollection frmData)
        {
            // Without model storage a fresh request may have no model, so one is built before the
            // form values are bound onto it.
            if (ModelStorageEnabled == false && this.Model == null)
            {
                InitializeModel();
            } 
            
            UpdateValueNodes(frmData);
            
            

            MainFormUpdateReferenceDataVersionNorm();

            // Node checks run only if the model is still valid after binding, and only if
            // Model.Validate then returns true. A node that fails and has messages marks the
            // result invalid and its messages are copied into the model. A failing node whose
            // ValidationMessages is null leaves isValid unchanged.
            if (Model.IsValid)
            {
                using (var ctx = new NodeValidationContext())
                {
                    ctx.AddNode(this.Model.LanguageToEdit.Value.Code);
                    ctx.AddNode(this.Model.LanguageToEdit.Value.Name);

                    // Extension point for subclasses and empty here. It is called after Code and
                    // Name are registered and before any validation runs.
                    AddValidationNodesForSaveAndReturn();

                    var isValid = Model.Validate();
                    if(isValid)
                    {
                        foreach(INode nd in ctx.Nodes)
                        {
                            var res = nd.Validate();
                            if(!res && nd.ValidationMessages != null)
                            {
                                isValid = false;
                                Model.AddValidationMessages(nd.ValidationMessages);
                            }
                        }
                        Model.IsValid = isValid;
                    }
                }
            }

            
            // Checked again because the block above may have set IsValid to false.
            if (Model.IsValid)
            {
                
                // Stays EmptyResult for Ajax requests whose gate fails, since only non-Ajax
                // requests get the re-rendered view.
                var viewRet = new EmptyResult() as ActionResult;

                if (HasCreditsToPerformAction("LanguageEdit.SaveAndReturn") == true)
                {

                    if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
                    {
                        viewRet = this.SaveAndReturnInternal(frmData);

                        ExecuteAfterActionMetaAction("SaveAndReturn");

                        // Credit is recorded under the screen code followed by
                        // ".LanguageEdit.SaveAndReturn", and only when the action is reported
                        // successful.
                        if (IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LanguageEdit.SaveAndReturn", "LanguageEdit", "Translator");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("SaveAndReturn");
                        if (!Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            viewRet = View(this.ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        viewRet = View(this.ViewName, Model);
                    }
                }
                return viewRet;
            }
            else
            {
                // On invalid input, Ajax callers get an empty response. Other callers see the form
                // again, with its elements rebuilt and the validation messages held by the model.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    this.InitializeElements();    
                    return View(this.ViewName, Model);
                }
            }
        }

        /// <summary>
        /// The default only re-renders the form. LanguageEditController overrides it to perform the
        /// save.
        /// </summary>
        protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            this.InitializeElements();    
            return View(this.ViewName, Model);
        }


        protected virtual void AddValidationNodesForSaveAndReturn()
        {
        }


        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        
        /// <summary>
        /// Builds the model from the init action and perspective fields held by the controller.
        /// </summary>
        protected override LanguageEditModel CreateModel()
        {
           return new LanguageEditModel(this._currentInitAction, this._currentPerspective);
        }

         [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {

            // The model is replaced only when model storage is enabled, and the perspective falls
            // back to LanguageCreate when none was requested. The instantiation hooks run first,
            // then attribute setup, then default values.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new LanguageEditModel(LanguageEditInitActionEnum.Create, this._currentPerspective.HasValue ? this._currentPerspective.Value : LanguageEditPerspectiveEnum.LanguageCreate);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }

            var viewRet = new EmptyResult() as ActionResult;

            if (HasCreditsToPerformAction("LanguageEdit.Create") == true)
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    viewRet = this.CreateInternal();

                    ExecuteAfterActionMetaAction("Create");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LanguageEdit.Create", "LanguageEdit", "Translator");
                    }

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        viewRet = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    viewRet = View(this.ViewName, Model);
                }
            }

            return viewRet;
        }
        
        /// <summary>
        /// Loads the model through InitModel. If the request is being redirected by then, an
        /// EmptyResult is returned so no view is written. AvoidInitializingElements skips element
        /// and view-action setup but still renders the view.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            InitModel();
            
            if (!IsRequestBeingRedirected) 
            {
                if(AvoidInitializingElements == false)
                {
                    InitializeElements();
                    InitializeViewActions();
                }
                return View(this.ViewName, Model);
            }
            else 
            {
                return new EmptyResult();
            }
            
        }
        
        protected virtual string GetCreateHyperLink()
        {
            // Produces a relative link that carries the perspective enum's name, for example
            // "Core/LanguageEdit/Create?Perspective=LanguageCreate". The model must not be null
            // here.
            StringBuilder retUrl = new StringBuilder();
            retUrl.Append("Core/LanguageEdit/Create");
            retUrl.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);

            return retUrl.ToString();
        }


        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(Int64? id)
        {

            // The id is stored before any model setup, so it is set even when model storage is
            // disabled.
            this._updateId = id;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Works like Create, but uses the Update init action and falls back to
                // LanguageUpdate. ProcessUpdateBoundArguments runs before default values are
                // applied, and the current context URL is refreshed afterwards.
                Model = new LanguageEditModel(LanguageEditInitActionEnum.Update, this._currentPerspective.HasValue ? this._currentPerspective.Value : LanguageEditPerspectiveEnum.LanguageUpdate);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }

            var viewRet = new EmptyResult() as ActionResult;

            if (HasCreditsToPerformAction("LanguageEdit.Update") == true)
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    viewRet = this.UpdateInternal();

                    ExecuteAfterActionMetaAction("Update");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LanguageEdit.Update", "LanguageEdit", "Translator");
                    }

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        viewRet = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    viewRet = View(this.ViewName, Model);
                }
            }
            
            return viewRet;
        }
        

        /// <summary>
        /// Same flow as CreateInternal: load the model, and return an EmptyResult if the request is
        /// being redirected.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            InitModel();
            
            if (!IsRequestBeingRedirected)
            {
                if(AvoidInitializingElements == false)
                {
                    InitializeElements();
	                InitializeViewActions();
                }
                return View(this.ViewName, Model);
            }
            else 
            {
                return new EmptyResult();
            }
            
        }
        
        /// <summary>
        /// Empty hook that runs after the model attributes are initialized and before default
        /// values are set.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
            
        }
 
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder retUrl = new StringBuilder();
            retUrl.Append("Core/LanguageEdit/Update");
            retUrl.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);

            return retUrl.ToString();
        }
        
        /// <summary>
        /// Returns null when there is no model or when its init action is neither Create nor
        /// Update.
        /// </summary>
        protected override string GetHyperLink()
        {
            string res = null;

            if(this.Model != null)
            {
                if(this.Model.InitAction == LanguageEditInitActionEnum.Create)
                {
                    res = GetCreateHyperLink();
                }
                else if (this.Model.InitAction == LanguageEditInitActionEnum.Update)
                {
                    res = GetUpdateHyperLink();
                }
            }

            return res;
        }

        /// <summary>
        /// Maps each of the three perspectives to its own page id. With no model the Default
        /// perspective's id is used, while an unlisted perspective yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string res = null;
            if(this.Model != null)
            {
              if(this.Model.CurrentPerspective == LanguageEditPerspectiveEnum.Default)
                 res = "18000069";
              else if(this.Model.CurrentPerspective == LanguageEditPerspectiveEnum.LanguageCreate)
                 res = "18000078";
              else if(this.Model.CurrentPerspective == LanguageEditPerspectiveEnum.LanguageUpdate)
                 res = "18000087";
            }
            else
                res = "18000069";

            return res;
        }

        /// <summary>
        /// Uses the same mapping with a "core." prefix, but returns null when there is no model.
        /// </summary>
        protected override string GetPackageId()
        {
            string res = null;
            if(this.Model != null)
            {
              if(this.Model.CurrentPerspective == LanguageEditPerspectiveEnum.Default)
                 res = "core.18000069";
              else if(this.Model.CurrentPerspective == LanguageEditPerspectiveEnum.LanguageCreate)
                 res = "core.18000078";
              else if(this.Model.CurrentPerspective == LanguageEditPerspectiveEnum.LanguageUpdate)
                 res = "core.18000087";
            }

            return res;
        }
        
        
        protected override void InitModelInternal()
        {
            // Skipped entirely when AvoidCallingInitTransaction is set, leaving the model as it
            // is.
            if (!AvoidCallingInitTransaction)
            {
                InitLanguageEditModelResponseMessage resp = null;
                using (var transClient = new CoreServiceClient())
                {
                    
                    // The request carries the current user context. Subclasses add fields through
                    // FillInitModelRequestMessage before the service call.
                    var req = new InitLanguageEditModelRequestMessage(base.CurrentUserContext);
                        FillInitModelRequestMessage(req);
                    resp = transClient.InitLanguageEditModel(req);
                }
                // The response is applied after the service client is disposed. The page name is
                // then taken from the screen label for this screen code.
                FillModel(resp);
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( GetScreenLabelSentenceValue(this.ScreenCode, "LanguageEdit" ));
            }
        }

        
        
        protected virtual void FillModel(InitLanguageEditModelResponseMessage resp)
        {
            // Each section is copied only when the response contains it, so a missing section
            // leaves the model's current value. OriginalValue is set to the same transformed
            // value.
            if (resp.LanguageToEdit != null)
            {
                this.Model.LanguageToEdit.Value = CoreModelsAdapter.Transform(this.Model.LanguageToEdit.Value, resp.LanguageToEdit);

                Model.LanguageToEdit.OriginalValue = Model.LanguageToEdit.Value;
            }
            
            // An empty Languages list is handled the same as a missing one.
            if(resp.Languages != null && resp.Languages.Count > 0)
            {
            this.Model.Languages.Value = CoreModelsAdapter.Transform(this.Model.Languages.Value, resp.Languages);

            Model.Languages.OriginalValue = Model.Languages.Value;
                
            }
    
            // Called whether or not either section was present.
            OnAfterFillModel();
        }
        

        

        
        protected virtual void FillInitModelRequestMessage(InitLanguageEditModelRequestMessage  req)
        {
            // Only the Update init action writes its name into the request. For Create the field
            // is left untouched.
            if(Model.InitAction == Fenlalio.Translator.Mvc.Core.Models.LanguageEditInitActionEnum.Update)
            {
                req.ControllerInitActionName = Fenlalio.Translator.Mvc.Core.Models.LanguageEditInitActionEnum.Update.ToString();
            }
        }

        
        
        
    }
}
