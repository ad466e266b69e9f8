/*
 * Serves the batch input process edit screen through MVC actions for saving, creating, updating,
 * opening an uploaded-file popup and downloading a file. Every public action passes the same gate:
 * a credit check on an action key, a before-action meta hook, an overridable Internal method, an
 * after-action hook, and credit recording only when the action succeeded. When the credit check or
 * the before hook fails, a message is added and non-AJAX requests get the view again, while AJAX
 * requests get an empty result. The two save actions first copy posted form values into the model
 * and validate it. Create and Update build a fresh model when model storage is enabled.
 * InitModelInternal asks the batch input service for data, using the id that Update stored in
 * _updateId, and copies the reply into the model.
 */
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Net.Mail;
using System.IO;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    public abstract partial class BatchInputProcessEditControllerGenerated : AlneDexMVCControllerBase<BatchInputProcessEditModel>
    {
        /// <summary>
        /// Names the toolbar commands of the edit screen: going back, the two save variants and
        /// closing a popup.
        /// </summary>
        protected enum ToolbarEnum
        {
            Back,
            TopSave,
            TopSaveAndReturn,
            ClosePopUp
        }
    
        #region One-off actions
    
        /// <summary>
        /// Posted save. Form values are applied and validated before any credit or hook check, so
        /// an invalid form never consumes credits or runs the meta hooks.
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            // With model storage off and no model present, InitializeModel runs first so that
            // UpdateValueNodes has a model to write the posted values into.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();
            
            // Both checks must pass. Because && short-circuits, Validate() is not called when
            // IsValid is already false.
            if (Model.IsValid && Model.Validate())
            {
                // Stays an EmptyResult for AJAX requests whose credit check or before hook fails,
                // since only the non-AJAX branches replace it with a view.
                ActionResult result = new EmptyResult();
                    
                // The key checked here has no screen prefix, while the key recorded below is
                // prefixed with ScreenCode; for ScreenCode "S" it becomes
                // "S.BatchInputProcessEdit.Save".
                if (HasCreditsToPerformAction("BatchInputProcessEdit.Save"))
                {
                    if (ExecuteBeforeActionMetaAction("Save"))
                    { 
                        result = SaveInternal(frmData);
                    
                        // The after hook runs whatever SaveInternal produced; only the credit
                        // recording depends on IsActionSuccesful.
                        ExecuteAfterActionMetaAction("Save");
                    
                        if (IsActionSuccesful())
                        {
                            Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BatchInputProcessEdit.Save", "BatchInputProcessEdit", "CommonLibrary");
                        }
                    }
                    else
                    {
                        // The before hook refused the action, so SaveInternal is skipped and the
                        // user sees the refusal message with the unchanged model.
                        AddExecuteBeforeActionFailedMessage("Save");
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
            else
            {
                // An invalid model ends the request here. AJAX callers get an empty response, and
                // full-page requests get the form re-rendered with the current model.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
        }

        /// <summary>
        /// Overridable body of Save. As shown, it only rebuilds the page elements and re-renders
        /// the current model.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        protected virtual void AddValidationNodesForSave()
        {
        }
        
        /// <summary>
        /// Same pipeline as Save, with its own credit key "BatchInputProcessEdit.SaveAndReturn" and
        /// hooks invoked with the name "SaveAndReturn".
        /// </summary>
        public ActionResult SaveAndReturn(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();
            
            if (Model.IsValid && Model.Validate())
            {
                ActionResult result = new EmptyResult();
                    
                // Credit check and the ScreenCode-prefixed recording below follow the same key
                // scheme as Save.
                if (HasCreditsToPerformAction("BatchInputProcessEdit.SaveAndReturn"))
                {
                    if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
                    { 
                        result = SaveAndReturnInternal(frmData);
                    
                        ExecuteAfterActionMetaAction("SaveAndReturn");
                    
                        if (IsActionSuccesful())
                        {
                            Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BatchInputProcessEdit.SaveAndReturn", "BatchInputProcessEdit", "CommonLibrary");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("SaveAndReturn");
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
            else
            {
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
        }

        /// <summary>
        /// Overridable body of SaveAndReturn. As shown, it behaves exactly like SaveInternal.
        /// </summary>
        protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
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
    
        #endregion

        #region Create
        
        /// <summary>
        /// Builds the model from the controller's current init action and perspective fields rather
        /// than fixed values.
        /// </summary>
        protected override BatchInputProcessEditModel CreateModel()
        {
            return new BatchInputProcessEditModel(_currentInitAction, _currentPerspective);
        }

        /// <summary>
        /// Opens the screen in create mode. With model storage enabled, a new model replaces any
        /// stored one on every call.
        /// </summary>
        [HttpGet]
        public ActionResult Create()
        {
            if (this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The init action is always Create, but the perspective follows
                // _currentPerspective when it has a value. For example, a null perspective gives a
                // Create perspective, while an Update perspective yields a Create-action model
                // viewed in the Update perspective.
                this.Model = new BatchInputProcessEditModel(BatchInputProcessEditInitActionEnum.Create, _currentPerspective.HasValue ? (BatchInputProcessEditPerspectiveEnum)_currentPerspective : BatchInputProcessEditPerspectiveEnum.Create);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }
            ActionResult result = new EmptyResult();
                
            // Unlike Save, there is no form update or validation step, so the credit check is the
            // first gate.
            if (HasCreditsToPerformAction("BatchInputProcessEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                { 
                    result = CreateInternal();
                    
                    ExecuteAfterActionMetaAction("Create");
                    
                    if (IsActionSuccesful())
                    {
                        Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BatchInputProcessEdit.Create", "BatchInputProcessEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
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
        /// Loads model data through InitModel. When that led to a redirect, an empty result is
        /// returned so no view is rendered on top of the redirect.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            InitModel();
            
            if (this.IsRequestBeingRedirected)
            { 
                return new EmptyResult();
            }
                        
            // AvoidInitializingElements lets a caller skip building page elements and view
            // actions; the view is still returned with the model.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Produces a relative link without a leading slash. The enum is formatted by name, so a
        /// Create perspective gives "Batchinput/BatchInputProcessEdit/Create?Perspective=Create".
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"Batchinput/BatchInputProcessEdit/Create");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }
        
        #endregion Create
                
    
        #region Update
    
        /// <summary>
        /// Opens the screen in update mode for the given process id.
        /// </summary>
        [HttpGet]
        public ActionResult Update(long? id)
        {
            // Stored before anything else because FillInitModelRequestMessage later copies it into
            // the service request. A null id is passed through unchanged.
            _updateId = id;
            if (this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The init action is fixed to Update, and the perspective falls back to Update
                // when _currentPerspective has no value.
                this.Model = new BatchInputProcessEditModel(BatchInputProcessEditInitActionEnum.Update, _currentPerspective.HasValue ? (BatchInputProcessEditPerspectiveEnum)_currentPerspective : BatchInputProcessEditPerspectiveEnum.Update);
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Bound arguments are processed after the model attributes exist and before the
                // default values are applied. The context URL is refreshed last, once the model is
                // complete.
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
                
            if (HasCreditsToPerformAction("BatchInputProcessEdit.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                { 
                    result = UpdateInternal();
                    
                    ExecuteAfterActionMetaAction("Update");
                    
                    if (IsActionSuccesful())
                    {
                        Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BatchInputProcessEdit.Update", "BatchInputProcessEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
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
        /// Same flow as CreateInternal: InitModel, then an early empty result on redirect, then
        /// optional element setup and the view.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {   
            InitModel();
            
            if (this.IsRequestBeingRedirected)
            { 
                return new EmptyResult();
            }
                        
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        protected virtual void ProcessUpdateBoundArguments()
        {
            
        }

        /// <summary>
        /// Same shape as the create link. For example, a model in the Update perspective gives
        /// "Batchinput/BatchInputProcessEdit/Update?Perspective=Update".
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"Batchinput/BatchInputProcessEdit/Update");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }
        
        #endregion Update
                
        
        #region View actions
        
        /// <summary>
        /// Chooses the link from the model's init action. The result is null when there is no model
        /// or the init action is neither Create nor Update.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            if (Model != null)
            {
                if (Model.InitAction == BatchInputProcessEditInitActionEnum.Create)
                {
                    result = GetCreateHyperLink();
                }
                else if (Model.InitAction == BatchInputProcessEditInitActionEnum.Update)
                {
                    result = GetUpdateHyperLink();
                }
            }
            return result;
        }

        /// <summary>
        /// Maps each perspective to a fixed page id. With no model, the Default perspective's id is
        /// returned. A model whose perspective matches none of the three branches yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == BatchInputProcessEditPerspectiveEnum.Default)
                {
                    result = "77000756";
                }
                else if (Model.CurrentPerspective == BatchInputProcessEditPerspectiveEnum.Create)
                {
                    result = "77000765";
                }
                else if (Model.CurrentPerspective == BatchInputProcessEditPerspectiveEnum.Update)
                {
                    result = "77000774";
                }
            }
            else
            {
                                result = "77000756";
            }
            return result;
        }

        /// <summary>
        /// Uses the same ids as GetPageId with a "batchinput." prefix. Unlike GetPageId, the result
        /// is null when there is no model.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == BatchInputProcessEditPerspectiveEnum.Default)
                {
                    result = "batchinput.77000756";
                }
                else if (Model.CurrentPerspective == BatchInputProcessEditPerspectiveEnum.Create)
                {
                    result = "batchinput.77000765";
                }
                else if (Model.CurrentPerspective == BatchInputProcessEditPerspectiveEnum.Update)
                {
                    result = "batchinput.77000774";
                }
            }
            return result;
        }

        #endregion


        #region Popups

        /// <summary>
        /// Shows the uploaded-file popup against the existing model; no new model is built here.
        /// The popup key is kept in a field for later steps.
        /// </summary>
        [HttpGet]
        public ActionResult UploadedBatchInputFile(string popupModelKey)
        {
            _uploadedBatchInputFilepopupModelKey = popupModelKey;
            // Bound-argument processing and the context URL update happen only with model storage
            // enabled, but the credit gate below runs in both cases.
            if (this.ModelStorageEnabled)
            {
                ProcessUploadedBatchInputFileBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
                
            if (HasCreditsToPerformAction("BatchInputProcessEdit.UploadedBatchInputFile"))
            {
                if (ExecuteBeforeActionMetaAction("UploadedBatchInputFile"))
                { 
                    result = UploadedBatchInputFileInternal();
                    
                    ExecuteAfterActionMetaAction("UploadedBatchInputFile");
                    
                    if (IsActionSuccesful())
                    {
                        Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BatchInputProcessEdit.UploadedBatchInputFile", "BatchInputProcessEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UploadedBatchInputFile");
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
        /// Overridable body of the popup action. It always sets up elements and view actions, with
        /// no AvoidInitializingElements check.
        /// </summary>
        protected virtual ActionResult UploadedBatchInputFileInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessUploadedBatchInputFileBoundArguments()
        {
            
        }

        #endregion

        #region Methods

        /// <summary>
        /// File download action. It has no model setup or validation, only the shared credit and
        /// hook gate.
        /// </summary>
        [HttpGet]
        public ActionResult DownloadFile()
        {
            ActionResult result = new EmptyResult();
                
            if (HasCreditsToPerformAction("BatchInputProcessEdit.DownloadFile"))
            {
                if (ExecuteBeforeActionMetaAction("DownloadFile"))
                { 
                    result = DownloadFileInternal();
                    
                    ExecuteAfterActionMetaAction("DownloadFile");
                    
                    if (IsActionSuccesful())
                    {
                        Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BatchInputProcessEdit.DownloadFile", "BatchInputProcessEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadFile");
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
        /// Overridable body of DownloadFile. As shown, it renders the current view rather than a
        /// file.
        /// </summary>
        protected virtual ActionResult DownloadFileInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        #endregion


        #region Control initializations

        /// <summary>
        /// Does nothing when AvoidCallingInitTransaction is set, leaving the model as it is.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitBatchInputProcessEditModelResponseMessage resp = null;

                // The client lives only for the single call. The response is kept in resp and
                // applied to the model after the using block has disposed the client.
                using (var client = new BatchinputServiceClient())
                {
                    InitBatchInputProcessEditModelRequestMessage req = new InitBatchInputProcessEditModelRequestMessage(this.CurrentUserContext);
                    
                    // The request starts from the current user context and is then completed by
                    // FillInitModelRequestMessage, which adds the update id in update mode.
                    FillInitModelRequestMessage(req);
                    resp = client.InitBatchInputProcessEditModel(req);
                }
                FillModel(resp);

                // The page name is set after FillModel, from the screen label for ScreenCode and
                // "BatchInputProcessEdit".
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "BatchInputProcessEdit"));
            }
        }

        /// <summary>
        /// Copies the service reply into the model part by part. resp itself must not be null,
        /// because its members are read directly.
        /// </summary>
        protected virtual void FillModel(InitBatchInputProcessEditModelResponseMessage resp)
        {            
            if (resp.BatchInputProcess != null)
            {
                // The adapter receives the model's current value along with the service data.
                // Afterwards, OriginalValue is set from the new Value so both hold the loaded
                // data.
                Model.BatchInputProcess.Value = BatchinputModelsAdapter.Transform(Model.BatchInputProcess.Value, resp.BatchInputProcess);
                Model.BatchInputProcess.OriginalValue = Model.BatchInputProcess.Value;
            }
            // The file part is handled independently, so a reply containing only one of the two
            // parts updates only that part.
            if (resp.BatchInputFile != null)
            {
                Model.BatchInputFile.Value = DocumentsModelsAdapter.Transform(Model.BatchInputFile.Value, resp.BatchInputFile);
                Model.BatchInputFile.OriginalValue = Model.BatchInputFile.Value;
            }
            // Runs even when neither part was present in the reply.
            OnAfterFillModel();
        }

        /// <summary>
        /// Only update mode adds anything to the request: the id stored by Update and the action
        /// name "Update". A create request goes out with just the user context.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitBatchInputProcessEditModelRequestMessage req)
        {            
            if (Model.InitAction == BatchInputProcessEditInitActionEnum.Update)
            {
                req.BatchInputProcessId = _updateId;
                req.ControllerInitActionName = BatchInputProcessEditInitActionEnum.Update.ToString();
            }
        }

        #endregion



    }
}
