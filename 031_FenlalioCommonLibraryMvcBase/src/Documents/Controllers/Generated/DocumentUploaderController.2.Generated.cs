/*
 * Generated abstract base controller for the document uploader screen, typed to
 * DocumentUploaderModel. The GET Index action stores its query arguments in fields and, when model
 * storage is enabled, builds the model and copies some of those arguments into it. It then runs a
 * gated pipeline. The ten form-post actions follow the same pipeline: make sure a model exists,
 * apply the posted form, check credits, run the before meta action, call a virtual Internal hook,
 * run the after meta action, and charge credits on success. Each Internal hook by default
 * re-initializes elements and re-renders the view; derived controllers override the hooks to
 * supply real behaviour.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    /// <summary>
    /// Base class for Documents - DocumentUploader.
    /// 
    /// This class is generated and will always be overwritten when generating code. Don't change this.
    /// </summary>
    public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<DocumentUploaderModel>
    {
        #region Fields
        /// <summary>
        /// Passed to the model constructor in CreateModel together with _currentInitAction, so it
        /// must hold its final value before any CreateModel call.
        /// </summary>
        private DocumentUploaderPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Second argument source for CreateModel; it is read only there in this file.
        /// </summary>
        private DocumentUploaderInitActionEnum? _currentInitAction;
        

        /// <summary>
        /// The _index fields below are filled at the very start of Index, before CreateModel, so
        /// ProcessIndexBoundArguments can read them once the model exists.
        /// </summary>
        private System.Nullable<Boolean> _indexSaveToCompanyDocs;
        /// <summary>
        /// Bound from the customOwnerCodes query argument; the array may be null when the argument
        /// is absent.
        /// </summary>
        private String[] _indexCustomOwnerCodes;
        private String[] _indexCustomOwnerTypes;
        /// <summary>
        /// Like the other reference-typed _index fields, this can be null when the query string
        /// omits the value.
        /// </summary>
        private String _indexSignatureType;
        private System.Nullable<Boolean> _indexIsAsync;
        private String _indexStorageType;
        private System.Nullable<Boolean> _indexHideXML;
        /// <summary>
        /// One of the four _index fields that ProcessIndexBoundArguments copies into the model.
        /// </summary>
        private String _indexFileTypesToFilter;
        private String _indexParentUniqueIdentifier;
        private System.Nullable<Boolean> _indexCheckTimestampBalance;
        /// <summary>
        /// Copied to Model.Market.Value by ProcessIndexBoundArguments, and only when model storage
        /// is enabled.
        /// </summary>
        private String _indexMarket;
        #endregion

        #region Properties
        #endregion
        
        #region Actions

        /// <summary>
        /// POST entry point for PrepareTransfer; the pipeline shape described in its comments is
        /// repeated by each of the following form-post actions with only the action name changed.
        /// </summary>
        public ActionResult PrepareTransfer(FormCollection frmData)
        {
            // When model storage is off and no model exists yet, a fresh model is built. When
            // storage is on, InitializeModel is skipped and the current Model is used as it
            // stands.
            if (!this.ModelStorageEnabled && null == Model)
            {
                InitializeModel();
            }

            // Posted values are applied before any credit or meta-action check. As a result, even
            // a refused request re-renders the view with the user's input still on the model.
            this.UpdateValueNodes(frmData);

            // The body of this method is empty in this file, so the call changes nothing here.
            this.MainFormUpdateReferenceDataVersionNorm();

            // Stays the result for Ajax requests refused by either gate, so those callers get an
            // empty response instead of a rendered view.
            ActionResult result = new EmptyResult();
            
            // The credit check uses the key "DocumentUploader.PrepareTransfer" without the screen
            // code. The charge below prefixes ScreenCode, so with ScreenCode "S1" the charged key
            // becomes "S1.DocumentUploader.PrepareTransfer".
            if (this.HasCreditsToPerformAction("DocumentUploader.PrepareTransfer"))
            { 
                // A false result skips the Internal hook, the after meta action and the credit
                // charge, and falls through to the failure message branch.
                if (this.ExecuteBeforeActionMetaAction("PrepareTransfer"))
                {
                    result = this.PrepareTransferInternal(frmData);
                    // Runs after the Internal hook whatever that hook returned; success is only
                    // judged on the next line.
                    this.ExecuteAfterActionMetaAction("PrepareTransfer");
                    if (this.IsActionSuccesful())
                    {
                        // Credits are charged only after the action and its after meta action
                        // succeed. A failed action costs nothing even though it already ran.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentUploader.PrepareTransfer", "DocumentUploader", "CommonLibrary");
                    }
                }
                else
                {
                    // Records the failure message on the controller; only non-Ajax requests then
                    // re-render the view to show it.
                    AddExecuteBeforeActionFailedMessage("PrepareTransfer");

                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized before the view is rendered because the
                        // fallback path bypasses the Internal hook, which would otherwise do this.
                        this.InitializeElements();
                        
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            { 
                // Credit refusal adds its message and, for Ajax requests, leaves the empty result
                // in place.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    
                    result = View(this.ViewName, Model);
                }  
            }

            return result;
        }

        /// <summary>
        /// Default hook that simply redisplays the view; overriding it is how a derived controller
        /// gives PrepareTransfer real behaviour. The wrapper still handles credits and meta
        /// actions.
        /// </summary>
        protected virtual ActionResult PrepareTransferInternal(FormCollection frmData)
        {
            this.InitializeElements();
            
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// Same pipeline as PrepareTransfer; the credit key and meta action name are
        /// "ProgressCancel".
        /// </summary>
        public ActionResult ProgressCancel(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && null == Model)
            {
                InitializeModel();
            }

            this.UpdateValueNodes(frmData);

            this.MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();
            
            if (this.HasCreditsToPerformAction("DocumentUploader.ProgressCancel"))
            { 
                if (this.ExecuteBeforeActionMetaAction("ProgressCancel"))
                {
                    result = this.ProgressCancelInternal(frmData);
                    this.ExecuteAfterActionMetaAction("ProgressCancel");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentUploader.ProgressCancel", "DocumentUploader", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ProgressCancel");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            { 
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    
                    result = View(this.ViewName, Model);
                }  
            }

            return result;
        }

        /// <summary>
        /// Default only re-renders the view; whatever cancellation does must come from an override.
        /// </summary>
        protected virtual ActionResult ProgressCancelInternal(FormCollection frmData)
        {
            this.InitializeElements();
            
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// Same pipeline, keyed "SendChunk"; each chunk request passes through the credit check and
        /// meta actions separately.
        /// </summary>
        public ActionResult SendChunk(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && null == Model)
            {
                InitializeModel();
            }

            // Each call re-applies the posted form to the model before the chunk hook runs.
            this.UpdateValueNodes(frmData);

            this.MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();
            
            if (this.HasCreditsToPerformAction("DocumentUploader.SendChunk"))
            { 
                if (this.ExecuteBeforeActionMetaAction("SendChunk"))
                {
                    result = this.SendChunkInternal(frmData);
                    this.ExecuteAfterActionMetaAction("SendChunk");
                    if (this.IsActionSuccesful())
                    {
                        // Charged once per successful request, so a transfer split into several
                        // chunks triggers this charge once per chunk call.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentUploader.SendChunk", "DocumentUploader", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SendChunk");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            { 
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    
                    result = View(this.ViewName, Model);
                }  
            }

            return result;
        }

        /// <summary>
        /// Default just re-renders the view; handling the chunk payload must be supplied by an
        /// override.
        /// </summary>
        protected virtual ActionResult SendChunkInternal(FormCollection frmData)
        {
            this.InitializeElements();
            
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// Same pipeline, keyed "SendConfirmation".
        /// </summary>
        public ActionResult SendConfirmation(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && null == Model)
            {
                InitializeModel();
            }

            this.UpdateValueNodes(frmData);

            this.MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();
            
            if (this.HasCreditsToPerformAction("DocumentUploader.SendConfirmation"))
            { 
                if (this.ExecuteBeforeActionMetaAction("SendConfirmation"))
                {
                    // The override's result is returned unchanged to the caller, including for
                    // Ajax requests.
                    result = this.SendConfirmationInternal(frmData);
                    this.ExecuteAfterActionMetaAction("SendConfirmation");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentUploader.SendConfirmation", "DocumentUploader", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SendConfirmation");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            { 
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    
                    result = View(this.ViewName, Model);
                }  
            }

            return result;
        }

        /// <summary>
        /// Default redisplays the view with the current model.
        /// </summary>
        protected virtual ActionResult SendConfirmationInternal(FormCollection frmData)
        {
            this.InitializeElements();
            
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// Same pipeline, keyed "ConfirmUpload".
        /// </summary>
        public ActionResult ConfirmUpload(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && null == Model)
            {
                InitializeModel();
            }

            this.UpdateValueNodes(frmData);

            this.MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();
            
            if (this.HasCreditsToPerformAction("DocumentUploader.ConfirmUpload"))
            { 
                // A false before meta action prevents ConfirmUploadInternal from running at all
                // for this request.
                if (this.ExecuteBeforeActionMetaAction("ConfirmUpload"))
                {
                    result = this.ConfirmUploadInternal(frmData);
                    this.ExecuteAfterActionMetaAction("ConfirmUpload");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentUploader.ConfirmUpload", "DocumentUploader", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ConfirmUpload");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            { 
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    
                    result = View(this.ViewName, Model);
                }  
            }

            return result;
        }

        /// <summary>
        /// Default re-renders the view; the confirmation logic comes from an override.
        /// </summary>
        protected virtual ActionResult ConfirmUploadInternal(FormCollection frmData)
        {
            this.InitializeElements();
            
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// Same pipeline, keyed "SelectFile".
        /// </summary>
        public ActionResult SelectFile(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && null == Model)
            {
                InitializeModel();
            }

            this.UpdateValueNodes(frmData);

            this.MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();
            
            if (this.HasCreditsToPerformAction("DocumentUploader.SelectFile"))
            { 
                if (this.ExecuteBeforeActionMetaAction("SelectFile"))
                {
                    result = this.SelectFileInternal(frmData);
                    this.ExecuteAfterActionMetaAction("SelectFile");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentUploader.SelectFile", "DocumentUploader", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectFile");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            { 
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    
                    result = View(this.ViewName, Model);
                }  
            }

            return result;
        }

        /// <summary>
        /// Default redisplays the view after re-initializing elements.
        /// </summary>
        protected virtual ActionResult SelectFileInternal(FormCollection frmData)
        {
            this.InitializeElements();
            
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// Same pipeline, keyed "UploadSignature".
        /// </summary>
        public ActionResult UploadSignature(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && null == Model)
            {
                InitializeModel();
            }

            this.UpdateValueNodes(frmData);

            this.MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();
            
            if (this.HasCreditsToPerformAction("DocumentUploader.UploadSignature"))
            { 
                if (this.ExecuteBeforeActionMetaAction("UploadSignature"))
                {
                    result = this.UploadSignatureInternal(frmData);
                    this.ExecuteAfterActionMetaAction("UploadSignature");
                    if (this.IsActionSuccesful())
                    {
                        // Charged under ScreenCode plus ".DocumentUploader.UploadSignature", with
                        // "DocumentUploader" and "CommonLibrary" passed as the remaining
                        // arguments, matching every other action.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentUploader.UploadSignature", "DocumentUploader", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UploadSignature");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            { 
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    
                    result = View(this.ViewName, Model);
                }  
            }

            return result;
        }

        /// <summary>
        /// Default re-renders the view; handling the signature must be provided by an override.
        /// </summary>
        protected virtual ActionResult UploadSignatureInternal(FormCollection frmData)
        {
            this.InitializeElements();
            
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// Same pipeline, keyed "UpdateFiles".
        /// </summary>
        public ActionResult UpdateFiles(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && null == Model)
            {
                InitializeModel();
            }

            this.UpdateValueNodes(frmData);

            this.MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();
            
            if (this.HasCreditsToPerformAction("DocumentUploader.UpdateFiles"))
            { 
                if (this.ExecuteBeforeActionMetaAction("UpdateFiles"))
                {
                    result = this.UpdateFilesInternal(frmData);
                    this.ExecuteAfterActionMetaAction("UpdateFiles");
                    // Success is read after the after meta action has run, so that meta action's
                    // outcome can affect whether credits are charged.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentUploader.UpdateFiles", "DocumentUploader", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateFiles");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            { 
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    
                    result = View(this.ViewName, Model);
                }  
            }

            return result;
        }

        /// <summary>
        /// Default redisplays the view with the current model.
        /// </summary>
        protected virtual ActionResult UpdateFilesInternal(FormCollection frmData)
        {
            this.InitializeElements();
            
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// Same pipeline, keyed "CloseUploader".
        /// </summary>
        public ActionResult CloseUploader(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && null == Model)
            {
                InitializeModel();
            }

            this.UpdateValueNodes(frmData);

            this.MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();
            
            if (this.HasCreditsToPerformAction("DocumentUploader.CloseUploader"))
            { 
                if (this.ExecuteBeforeActionMetaAction("CloseUploader"))
                {
                    result = this.CloseUploaderInternal(frmData);
                    this.ExecuteAfterActionMetaAction("CloseUploader");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentUploader.CloseUploader", "DocumentUploader", "CommonLibrary");
                    }
                }
                else
                {
                    // Refusal by the before meta action still renders the view for non-Ajax
                    // requests, so closing does not happen silently.
                    AddExecuteBeforeActionFailedMessage("CloseUploader");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            { 
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    
                    result = View(this.ViewName, Model);
                }  
            }

            return result;
        }

        /// <summary>
        /// Default re-renders the view; closing behaviour must come from an override.
        /// </summary>
        protected virtual ActionResult CloseUploaderInternal(FormCollection frmData)
        {
            this.InitializeElements();
            
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// Same pipeline, keyed "GetPDFHash".
        /// </summary>
        public ActionResult GetPDFHash(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && null == Model)
            {
                InitializeModel();
            }

            this.UpdateValueNodes(frmData);

            this.MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();
            
            if (this.HasCreditsToPerformAction("DocumentUploader.GetPDFHash"))
            { 
                if (this.ExecuteBeforeActionMetaAction("GetPDFHash"))
                {
                    // For Ajax callers this is the only path that yields a non-empty result unless
                    // an override changes the refusal branches.
                    result = this.GetPDFHashInternal(frmData);
                    this.ExecuteAfterActionMetaAction("GetPDFHash");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentUploader.GetPDFHash", "DocumentUploader", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GetPDFHash");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            { 
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    
                    result = View(this.ViewName, Model);
                }  
            }

            return result;
        }

        /// <summary>
        /// Default returns the view. Producing any hash value is left to an override of this hook.
        /// </summary>
        protected virtual ActionResult GetPDFHashInternal(FormCollection frmData)
        {
            this.InitializeElements();
            
            return View(this.ViewName, Model);
        }
        #endregion

        #region Form Main
        /// <summary>
        /// Empty virtual hook that no code in this file calls; derived controllers may override it
        /// to copy main-form data into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Called at the start of every form-post action; its empty body makes those calls no-ops
        /// in this file.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
                
        }

        private void MainFormExtensibleAttributesUpdate()
        {
                
        }
        #endregion

        #region Creation of form
        /// <summary>
        /// Creates the model for the current init action and perspective.
        /// </summary>
        protected override DocumentUploaderModel CreateModel()
        {
            // Builds the model from the current init action and perspective fields. Index calls
            // this only when model storage is enabled; the form-post actions reach it only through
            // InitializeModel.
            return new DocumentUploaderModel(_currentInitAction, _currentPerspective);
        }
        #endregion
        
        #region Index action

        /// <summary>
        /// This function will instantiate the model and the appropriate tree structure, then renders the Index view.
        /// </summary>
        /// <param name="saveToCompanyDocs">Binding for the saveToCompanyDocs property.</param>
        /// <param name="customOwnerCodes">Binding for the customOwnerCodes property.</param>
        /// <param name="customOwnerTypes">Binding for the customOwnerTypes property.</param>
        /// <param name="signatureType">Binding for the signatureType property.</param>
        /// <param name="isAsync">Binding for the isAsync property.</param>
        /// <param name="storageType">Binding for the storageType property.</param>
        /// <param name="hideXML">Binding for the hideXML property.</param>
        /// <param name="fileTypesToFilter">Binding for the fileTypesToFilter property.</param>
        /// <param name="parentUniqueIdentifier">Binding for the parentUniqueIdentifier property.</param>
        /// <param name="checkTimestampBalance">Binding for the checkTimestampBalance property.</param>
        /// <param name="market">Binding for the market property.</param>
        /// <returns>A result based on the current status of the view</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(System.Nullable<Boolean> saveToCompanyDocs, String[] customOwnerCodes, String[] customOwnerTypes, String signatureType, System.Nullable<Boolean> isAsync, String storageType, System.Nullable<Boolean> hideXML, String fileTypesToFilter, String parentUniqueIdentifier, System.Nullable<Boolean> checkTimestampBalance, String market)
        {
            // The arguments are stored before any model work, because ProcessIndexBoundArguments
            // reads these fields rather than the parameters.
            _indexSaveToCompanyDocs = saveToCompanyDocs;
            _indexCustomOwnerCodes = customOwnerCodes;
            _indexCustomOwnerTypes = customOwnerTypes;
            _indexSignatureType = signatureType;
            _indexIsAsync = isAsync;
            _indexStorageType = storageType;
            _indexHideXML = hideXML;
            _indexFileTypesToFilter = fileTypesToFilter;
            _indexParentUniqueIdentifier = parentUniqueIdentifier;
            _indexCheckTimestampBalance = checkTimestampBalance;
            _indexMarket = market;

            // Unlike the form-post actions, which create a model only when storage is disabled,
            // Index builds a new model only when storage is enabled. That replaces any model held
            // from earlier requests.
            if (this.ModelStorageEnabled)
            {
                // Hook run before the model exists; its position before CreateModel matters for
                // anything that changes the fields CreateModel reads.
                BeforeModelInstanciation();

                // Instantiate the model before parsing the arguments
                Model = CreateModel();


                // The order is instance hook, attribute initialization, bound arguments, then
                // defaults. Defaults therefore run after the query values are on the model, and
                // SetModelDefaultValues decides whether it keeps them.
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Copies four of the eleven stored query arguments into the model; the remaining
                // seven stay only in their fields.
                ProcessIndexBoundArguments();
                
                SetModelDefaultValues();


                // Called last, after the model holds its arguments and defaults.
                UpdateCurrentContextUrl();
            }
            
            // Remains the result when an Ajax request is refused by the credit check or the before
            // meta action.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("DocumentUploader.Index"))
            { 
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    // IndexInternal takes no form data, unlike the other hooks; it works only from
                    // the model built above.
                    result = this.IndexInternal();

                    this.ExecuteAfterActionMetaAction("Index");
                    
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentUploader.Index", "DocumentUploader", "CommonLibrary");
                    }
                }
                else
                {
                    // On refusal, IndexInternal never runs, so InitModel is also skipped on this
                    // path.
                    AddExecuteBeforeActionFailedMessage("Index");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    // With storage disabled, Index never assigned Model above, so this view
                    // receives whatever Model the base class supplies.
                    this.InitializeElements();

                    result = View(this.ViewName, Model);
                }  
            }

            return result;
        }

        /// <summary>
        /// Initializes the model and its elements and renders the view.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // Runs before the redirect check, so the model is prepared even when no view is
            // rendered afterwards.
            InitModel();

            // If InitModel or earlier steps started a redirect, an empty result is returned so
            // that no view competes with it.
            if (IsRequestBeingRedirected)
                return new EmptyResult(); // Means the user was authorized to perform this action, but needed to be redirected

            // Setting AvoidInitializingElements skips both element initialization and view-action
            // setup, and the view renders the model as it stands.
            if (!AvoidInitializingElements)
            {
                // Populates the model's elements with the correct initial values
                this.InitializeElements();

                // View actions are set up after the elements, so they see the initialized element
                // values.
                this.InitializeViewActions();
            }
            
            return View(this.ViewName, Model);
        }
        
        /// <summary>
        /// Processes and stores the arguments for use in the Index function.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // Only file-type filter, parent identifier, timestamp-balance flag and market reach
            // the model here. A null argument stores null in the corresponding Value.
            Model.FileTypesToFilter.Value = _indexFileTypesToFilter;
            Model.ParentUniqueIdentifier.Value = _indexParentUniqueIdentifier;
            Model.CheckTimestampBalance.Value = _indexCheckTimestampBalance;
            Model.Market.Value = _indexMarket;
        }
        #endregion
    }
}
