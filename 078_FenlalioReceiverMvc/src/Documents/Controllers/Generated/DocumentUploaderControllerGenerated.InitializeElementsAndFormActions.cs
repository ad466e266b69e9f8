/*
 * Sets up the document upload screen's controller. It builds and caches the help link, and runs
 * every element and container initializer in a fixed order. It also supplies a
 * perspective-dependent placeholder lookup and clears the cached element fields so they can be
 * rebuilt. Each public form action follows the same gated sequence: ensure a model exists, apply
 * the posted values, run the form's norm hook, check credits, run the before meta action, call an
 * overridable Internal method, run the after meta action, and charge credits only on success. When
 * a gate refuses, a non-AJAX request gets the re-rendered view, while an AJAX request gets an
 * empty result with only the added message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.Receiver.Entities;
using Fenlalio.Receiver.Mvc.Documents.Controllers;
using Fenlalio.Receiver.Mvc.Documents.Models;
using Fenlalio.CommonLibrary.Helpers;
namespace Fenlalio.Receiver.Mvc.Documents.Controllers.Generated
{
    /// <summary>
    /// Generated controller class for DocumentUploader.
    /// </summary>
    public abstract partial class DocumentUploaderControllerGenerated : FenlalioReceiverControllerBase<DocumentUploaderModel>
    {
        #region InitalizeUiElements

        #region containers

        #endregion
        #region elements
        /// <summary>
        /// Initialize the element 'lnkHelp', an item of type 'link'.
        /// </summary>
        public virtual void InitializeHelpElement()
        {
            // The link is built only while the field is null, so later calls to InitializeElements
            // reuse the same object and do not add a second click trigger. CleanElements sets the
            // field back to null, and the next call then builds a fresh link.
            if (_lnkHelp == null)
            {
                // Text is a fixed string wrapper, while OpenInNewWindow is a delegate wrapper
                // whose lambda always yields false whenever the value is read.
                _lnkHelp = new MVCViewLink
                {
                    Controller = this,
                    Id = "lnkHelp",
                    Text = new StringValueWrapper("Help"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // This block runs only when Text is a StringFormatValueWrapper; a plain string
                // wrapper gets no sentence-values attribute.
                if (_lnkHelp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();

                    StringFormatValueWrapper wrapper = _lnkHelp.Text as StringFormatValueWrapper;

                    foreach (var value in wrapper.Values)
                    {
                        // Each format value becomes an object with an empty MetaTranslationKey and
                        // its content, or an empty string when the value has none; for values "A"
                        // and an empty one, this gives Content "A" and Content "".
                        sentenceValues.Add(new { MetaTranslationKey = "", Content = value.HasValue ? value.Value : "" });
                    }

                    // The list is serialized into the data-sentencevalues HTML attribute so the
                    // rendered page carries the format values next to the link.
                    _lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking the link redirects to the Index action of the Help controller in the
                // Common area; the trigger holds this controller so it can build the target.
                _lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = "Common", ControllerName = "Help", ActionName = "Index" });

                // The ViewData key equals the element Id, which is how the view looks the link up.
                ViewData["lnkHelp"] = _lnkHelp;

                // The action key "Help.Index" names the same controller and action as the redirect
                // trigger above, so change both together if the help target moves.
                GetServiceActionConfiguration(new[] { "Help.Index" }, _lnkHelp);
            }
        }
        #endregion



        /// <summary>
        /// Initialize all the UI elements (containers and elements).
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements are set up first, so anything the base registers exists before this
            // screen's containers and elements.
            base.InitializeElements();

            #region container
            // The form containers are initialized as a group before the individual fields, buttons
            // and hidden inputs, matching the container and element split that CleanElements
            // clears.
            InitializeProcedureDataFormElement();
            InitializeMainFormElement();
            InitializeSignatureInfoFormElement();
            InitializeFilePreparationFormElement();
            InitializeFileChunkFormElement();
            InitializeFileConfirmationFormElement();
            InitializeDocumentSendFormElement();
            InitializeSignatureFormElement();
            #endregion
            #region element
            // The element calls run in the listed order after all containers; an element added to
            // the screen needs its call added here, or it will be missing from ViewData on every
            // re-render.
            InitializeScreenNumberElement();
            InitializeHelpElement();
            InitializeCountryElement();
            InitializeVatNumberElement();
            InitializeUsernameElement();
            InitializeProcedureReferenceElement();
            InitializeDescriptionElement();
            InitializeProposalReferenceElement();
            InitializeSendFinalConfirmationElement();
            InitializePageTitleElement();
            InitializeFileNameElement();
            InitializeBrowseFileElement();
            InitializeFileDescriptionElement();
            InitializeFileRoleElement();
            InitializeSignedFileElement();
            InitializeSignatureFileElement();
            InitializeBrowseSignatureElement();
            InitializeAddSignatureElement();
            InitializeAddFileElement();
            InitializeFileSizeElement();
            InitializeFileHashElement();
            InitializeSignatureHashElement();
            InitializeSignatureListElement();
            InitializeFileListElement();
            InitializeBigProgressElement();
            InitializeSmallProgressElement();
            InitializeUploadElement();
            InitializeSignAndUploadElement();
            InitializeCancelElement();
            InitializeConfirmElement();
            InitializeCloseElement();
            InitializeCreatedSignatureNameElement();
            InitializeCreatedSignatureHashElement();
            InitializeCreatedSignatureIdxElement();
            InitializeSendSignatureInfoFormElement();
            InitializeHash1Element();
            InitializeSendPreparationFormElement();
            InitializeHash2Element();
            InitializeChunkNumberElement();
            InitializeDataBase64Element();
            InitializeSendChunkFormElement();
            InitializeHash3Element();
            InitializeFileNameHiddenElement();
            InitializeSendConfirmationFormElement();
            InitializeDocumentInfoElement();
            InitializeRoleElement();
            InitializeSendDocumentFormElement();
            InitializeSignatureInputElement();
            InitializeSignatureOutputElement();
            InitializeSignatureFileNameElement();
            InitializeSelectCertificateElement();
            #endregion
            // The hook runs only after every container and element above has been initialized, so
            // an override can read or adjust any of them.
            OnAfterInitializeElements();
        }

        /// <summary>
        /// The placeholder is picked first by the model's current perspective and then by the
        /// element key; the element argument does not affect the result.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Null means "no placeholder" and is returned for every combination not matched below.
            IValueWrapper<String> placeHolderValue = null;
            switch (Model.CurrentPerspective)
            {
                // Only the Default perspective has any placeholder entries; every other
                // perspective falls through to the outer default and returns null.
                case DocumentUploaderPerspectiveEnum.Default:
                    switch (key)
                    {
                        // For example, key "ScreenNumber" under the Default perspective yields a
                        // string wrapper holding "TBD", while key "Country" under the same
                        // perspective yields null.
                        case "ScreenNumber":
                            placeHolderValue = new StringValueWrapper("TBD");
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
            
            // The caller gets either a fresh string wrapper or null, so it must handle the null
            // case.
            return placeHolderValue;
        }


        /// <summary>
        /// Nulling each cached element field makes the lazy null checks in the Initialize methods
        /// build new objects on their next call, instead of reusing ones tied to an earlier request
        /// state.
        /// </summary>
        protected virtual void CleanElements()
        {
            #region containers

            // The form containers and their fields, buttons and hidden inputs are cleared here, in
            // the same order as their forms.
            _frmProcedureDataForm = null;
            _txtCountry = null;
            _txtVatNumber = null;
            _txtUsername = null;
            _txtProcedureReference = null;
            _txtDescription = null;
            _txtProposalReference = null;
            _btnSendFinalConfirmation = null;
            _frmMainForm = null;
            _spnPageTitle = null;
            _txtFileName = null;
            _btnBrowseFile = null;
            _txtFileDescription = null;
            _hdnFileRole = null;
            _chkSignedFile = null;
            _txtSignatureFile = null;
            _btnBrowseSignature = null;
            _btnAddSignature = null;
            _btnAddFile = null;
            _hdnFileSize = null;
            _hdnFileHash = null;
            _hdnSignatureHash = null;
            _divBigProgress = null;
            _divSmallProgress = null;
            _btnUpload = null;
            _btnSignAndUpload = null;
            _btnCancel = null;
            _btnConfirm = null;
            _btnClose = null;
            _frmSignatureInfoForm = null;
            _hdnCreatedSignatureName = null;
            _hdnCreatedSignatureHash = null;
            _hdnCreatedSignatureIdx = null;
            _btnSendSignatureInfoForm = null;
            _frmFilePreparationForm = null;
            _txtHash1 = null;
            _btnSendPreparationForm = null;
            _frmFileChunkForm = null;
            _txtHash2 = null;
            _txtChunkNumber = null;
            _txtDataBase64 = null;
            _btnSendChunkForm = null;
            _frmFileConfirmationForm = null;
            _txtHash3 = null;
            _txtFileNameHidden = null;
            _btnSendConfirmationForm = null;
            _frmDocumentSendForm = null;
            _txtDocumentInfo = null;
            _txtRole = null;
            _btnSendDocumentForm = null;
            _frmSignatureForm = null;
            _hdnSignatureInput = null;
            _hdnSignatureOutput = null;
            _hdnSignatureFileName = null;
            _sigSelectCertificate = null;
            #endregion
            #region elements
            // The screen number and help link do not belong to any form, so they are cleared
            // separately after the form-bound elements.
            _spnScreenNumber = null;
            _lnkHelp = null;
            #endregion
        }

        #endregion

        #region SetModelDefaultValues and InitializeModelAttributes

        /// <summary>
        /// This method is called in the HttpGet action
        ///
        /// Rewrite to initialize the model with default values
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Override to initialize the model attributes used in the Index.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        #endregion
        #region FrmData mapping methods

        #region ProcedureDataForm methods
        /// <summary>
        /// Action called when clicking on <see cref="btnSendFinalConfirmation"/>
        /// </summary>
        /// <param name="frmData">The form collection to bind</param>
        public ActionResult FinalConfirm(FormCollection frmData)
        {
            #region InitializeModel if no model available

            // initialize model if no model is kept in session and hasn't been initialized
            if (!ModelStorageEnabled && Model == null)
            {
                // When models are not kept in storage and none exists yet, a fresh one is created
                // before form values are applied; with storage enabled this step is skipped even
                // if Model is null.
                InitializeModel(false, null);
            }

            #endregion

            // Posted values are written into the model before any credit or meta-action check, so
            // a refused action still re-renders with what the user entered.
            UpdateValueNodes(frmData);
            // This is the ProcedureDataForm norm hook; it runs after the posted values are applied
            // and before the credit check.
            ProcedureDataFormUpdateReferenceDataVersionNorm();

            // EmptyResult stays the answer when a gate refuses an AJAX request, because only the
            // non-AJAX paths replace it with a view.
            ActionResult result = new EmptyResult();

            // Credits are checked against the key "DocumentUploader.FinalConfirm"; if they are
            // insufficient, neither meta action nor FinalConfirmInternal runs.
            if (HasCreditsToPerformAction("DocumentUploader.FinalConfirm"))
            {
                // FinalConfirmInternal runs only when the before meta action returns true; a false
                // result skips both the work and the after meta action.
                if (ExecuteBeforeActionMetaAction("FinalConfirm"))
                {
                    // The Internal method supplies the action's result; its default re-initializes
                    // the elements and returns the view.
                    result = FinalConfirmInternal(frmData);

                    // The after meta action runs once FinalConfirmInternal returns, before success
                    // is checked, so it runs whether or not the action is counted as successful.
                    ExecuteAfterActionMetaAction("FinalConfirm");

                    // Credits are charged only when the action reports success; the key is
                    // ScreenCode followed by ".DocumentUploader.FinalConfirm", so a ScreenCode of
                    // "S1" gives "S1.DocumentUploader.FinalConfirm".
                    if (IsActionSuccesful())
                    {					
                        CreditManagementHelper.CreditViewAction(this, ScreenCode +  ".DocumentUploader.FinalConfirm", "DocumentUploader", "FenlalioReceiver");
                    }
                }
                else
                {
                    // A message records which action's before step refused, so the re-rendered
                    // page or AJAX caller can show it.
                    AddExecuteBeforeActionFailedMessage("FinalConfirm");

                    // AJAX callers get EmptyResult with only the message added; full requests get
                    // the whole view rebuilt.
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements must be initialized before View is built, because the view
                        // reads them from ViewData.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // With credits lacking, the user sees a message and the action body, both meta
                // actions and the credit charge are all skipped.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    // The page is rebuilt from the model as updated from the posted form, so
                    // entered values are kept on screen.
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            // This is either the Internal result, a re-rendered view, or EmptyResult for a refused
            // AJAX request.
            return result;
        }

        /// <summary>
        /// The default re-renders the page unchanged; an override must still initialize the
        /// elements before returning a view that uses them.
        /// </summary>
        protected virtual ActionResult FinalConfirmInternal(FormCollection frmData)
        {
            
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Used to map the form data from <see cref="ProcedureDataForm"/> to the Model.
        ///
        /// Child values from the form collection (of type FormCollection) are sent by the ProcedureDataForm submit actions.
        ///
        /// Override this method to manually map inner interfaces.
        /// </summary>
        /// <param name="frmData">The form collection</param>
        public virtual void FillModelWithProcedureDataFormFormData(FormCollection frmData)
        {
            
        }
        #endregion
        #region MainForm methods
        /// <summary>
        /// Action called when clicking on <see cref="btnAddSignature"/>
        /// </summary>
        /// <param name="frmData">The form collection to bind</param>
        public ActionResult AddSignature(FormCollection frmData)
        {
            #region InitializeModel if no model available

            // initialize model if no model is kept in session and hasn't been initialized
            if (!ModelStorageEnabled && Model == null)
            {
                // AddSignature follows the same sequence as FinalConfirm; only the credit key, the
                // meta-action name and the Internal method differ.
                InitializeModel(false, null);
            }

            #endregion

            UpdateValueNodes(frmData);
            // AddSignature and AddDocument both post from MainForm, so both run the MainForm norm
            // hook.
            MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();

            // The credit key "DocumentUploader.AddSignature" must match the action name used for
            // the meta actions and the charge below.
            if (HasCreditsToPerformAction("DocumentUploader.AddSignature"))
            {
                if (ExecuteBeforeActionMetaAction("AddSignature"))
                {
                    result = AddSignatureInternal(frmData);

                    ExecuteAfterActionMetaAction("AddSignature");

                    // The charge key is built as ScreenCode + ".DocumentUploader.AddSignature" and
                    // is sent only on success.
                    if (IsActionSuccesful())
                    {					
                        CreditManagementHelper.CreditViewAction(this, ScreenCode +  ".DocumentUploader.AddSignature", "DocumentUploader", "FenlalioReceiver");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddSignature");

                    // An AJAX request refused here returns EmptyResult with only the message
                    // added.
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
        /// The default re-renders the page; an override supplies the real signature handling and
        /// its own result.
        /// </summary>
        protected virtual ActionResult AddSignatureInternal(FormCollection frmData)
        {
            
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Action called when clicking on <see cref="btnAddFile"/>
        /// </summary>
        /// <param name="frmData">The form collection to bind</param>
        public ActionResult AddDocument(FormCollection frmData)
        {
            #region InitializeModel if no model available

            // initialize model if no model is kept in session and hasn't been initialized
            if (!ModelStorageEnabled && Model == null)
            {
                // AddDocument repeats the FinalConfirm sequence with the key
                // "DocumentUploader.AddDocument" and the MainForm norm hook.
                InitializeModel(false, null);
            }

            #endregion

            UpdateValueNodes(frmData);
            // This is the same MainForm hook as AddSignature, so a change to it affects both
            // actions.
            MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("DocumentUploader.AddDocument"))
            {
                if (ExecuteBeforeActionMetaAction("AddDocument"))
                {
                    result = AddDocumentInternal(frmData);

                    ExecuteAfterActionMetaAction("AddDocument");

                    // Credits for adding a document are charged only when the action reports
                    // success after AddDocumentInternal.
                    if (IsActionSuccesful())
                    {					
                        CreditManagementHelper.CreditViewAction(this, ScreenCode +  ".DocumentUploader.AddDocument", "DocumentUploader", "FenlalioReceiver");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddDocument");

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

                // With credits lacking, only a non-AJAX request gets a re-rendered view.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The default only re-renders; the posted values are already in the model through
        /// UpdateValueNodes.
        /// </summary>
        protected virtual ActionResult AddDocumentInternal(FormCollection frmData)
        {
            
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Used to map the form data from <see cref="MainForm"/> to the Model.
        ///
        /// Child values from the form collection (of type FormCollection) are sent by the MainForm submit actions.
        ///
        /// Override this method to manually map inner interfaces.
        /// </summary>
        /// <param name="frmData">The form collection</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            
        }
        #endregion
        #region SignatureInfoForm methods
        /// <summary>
        /// Action called when clicking on <see cref="btnSendSignatureInfoForm"/>
        /// </summary>
        /// <param name="frmData">The form collection to bind</param>
        public ActionResult SendSignatureInfo(FormCollection frmData)
        {
            #region InitializeModel if no model available

            // initialize model if no model is kept in session and hasn't been initialized
            if (!ModelStorageEnabled && Model == null)
            {
                // SendSignatureInfo follows the same sequence, using the SignatureInfoForm norm
                // hook and the key "DocumentUploader.SendSignatureInfo".
                InitializeModel(false, null);
            }

            #endregion

            UpdateValueNodes(frmData);
            SignatureInfoFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("DocumentUploader.SendSignatureInfo"))
            {
                if (ExecuteBeforeActionMetaAction("SendSignatureInfo"))
                {
                    // SendSignatureInfoInternal runs only after the credit check and the before
                    // meta action both pass.
                    result = SendSignatureInfoInternal(frmData);

                    ExecuteAfterActionMetaAction("SendSignatureInfo");

                    if (IsActionSuccesful())
                    {					
                        // Success is checked after the after meta action, and the charge key ends
                        // in ".DocumentUploader.SendSignatureInfo".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode +  ".DocumentUploader.SendSignatureInfo", "DocumentUploader", "FenlalioReceiver");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SendSignatureInfo");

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
        /// The default returns the view; an AJAX caller receives that full view as well.
        /// </summary>
        protected virtual ActionResult SendSignatureInfoInternal(FormCollection frmData)
        {
            
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Used to map the form data from <see cref="SignatureInfoForm"/> to the Model.
        ///
        /// Child values from the form collection (of type FormCollection) are sent by the SignatureInfoForm submit actions.
        ///
        /// Override this method to manually map inner interfaces.
        /// </summary>
        /// <param name="frmData">The form collection</param>
        public virtual void FillModelWithSignatureInfoFormFormData(FormCollection frmData)
        {
            
        }
        #endregion
        #region FilePreparationForm methods
        /// <summary>
        /// Action called when clicking on <see cref="btnSendPreparationForm"/>
        /// </summary>
        /// <param name="frmData">The form collection to bind</param>
        public ActionResult PrepareTransfer(FormCollection frmData)
        {
            #region InitializeModel if no model available

            // initialize model if no model is kept in session and hasn't been initialized
            if (!ModelStorageEnabled && Model == null)
            {
                // PrepareTransfer follows the same sequence, using the FilePreparationForm norm
                // hook and the key "DocumentUploader.PrepareTransfer".
                InitializeModel(false, null);
            }

            #endregion

            UpdateValueNodes(frmData);
            FilePreparationFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("DocumentUploader.PrepareTransfer"))
            {
                if (ExecuteBeforeActionMetaAction("PrepareTransfer"))
                {
                    // The result of PrepareTransferInternal is returned as is, so an override
                    // decides whether the caller receives a view or another result type.
                    result = PrepareTransferInternal(frmData);

                    ExecuteAfterActionMetaAction("PrepareTransfer");

                    if (IsActionSuccesful())
                    {					
                        // The credit is charged under ScreenCode +
                        // ".DocumentUploader.PrepareTransfer" only when the action succeeds.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode +  ".DocumentUploader.PrepareTransfer", "DocumentUploader", "FenlalioReceiver");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrepareTransfer");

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
        /// The default re-initializes the elements and re-renders the view.
        /// </summary>
        protected virtual ActionResult PrepareTransferInternal(FormCollection frmData)
        {
            
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Used to map the form data from <see cref="FilePreparationForm"/> to the Model.
        ///
        /// Child values from the form collection (of type FormCollection) are sent by the FilePreparationForm submit actions.
        ///
        /// Override this method to manually map inner interfaces.
        /// </summary>
        /// <param name="frmData">The form collection</param>
        public virtual void FillModelWithFilePreparationFormFormData(FormCollection frmData)
        {
            
        }
        #endregion
        #region FileChunkForm methods
        /// <summary>
        /// Action called when clicking on <see cref="btnSendChunkForm"/>
        /// </summary>
        /// <param name="frmData">The form collection to bind</param>
        public ActionResult SendChunk(FormCollection frmData)
        {
            #region InitializeModel if no model available

            // initialize model if no model is kept in session and hasn't been initialized
            if (!ModelStorageEnabled && Model == null)
            {
                // SendChunk follows the same sequence, using the FileChunkForm norm hook and the
                // key "DocumentUploader.SendChunk".
                InitializeModel(false, null);
            }

            #endregion

            UpdateValueNodes(frmData);
            FileChunkFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();

            // The credit check runs again on every call of this action, each with its own check
            // and, on success, its own charge.
            if (HasCreditsToPerformAction("DocumentUploader.SendChunk"))
            {
                if (ExecuteBeforeActionMetaAction("SendChunk"))
                {
                    result = SendChunkInternal(frmData);

                    ExecuteAfterActionMetaAction("SendChunk");

                    if (IsActionSuccesful())
                    {					
                        // Each successful call charges ScreenCode + ".DocumentUploader.SendChunk".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode +  ".DocumentUploader.SendChunk", "DocumentUploader", "FenlalioReceiver");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SendChunk");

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
        /// The default rebuilds the page; an override handles the chunk fields posted in frmData.
        /// </summary>
        protected virtual ActionResult SendChunkInternal(FormCollection frmData)
        {
            
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Used to map the form data from <see cref="FileChunkForm"/> to the Model.
        ///
        /// Child values from the form collection (of type FormCollection) are sent by the FileChunkForm submit actions.
        ///
        /// Override this method to manually map inner interfaces.
        /// </summary>
        /// <param name="frmData">The form collection</param>
        public virtual void FillModelWithFileChunkFormFormData(FormCollection frmData)
        {
            
        }
        #endregion
        #region FileConfirmationForm methods
        /// <summary>
        /// Action called when clicking on <see cref="btnSendConfirmationForm"/>
        /// </summary>
        /// <param name="frmData">The form collection to bind</param>
        public ActionResult ConfirmFile(FormCollection frmData)
        {
            #region InitializeModel if no model available

            // initialize model if no model is kept in session and hasn't been initialized
            if (!ModelStorageEnabled && Model == null)
            {
                // ConfirmFile follows the same sequence, using the FileConfirmationForm norm hook
                // and the key "DocumentUploader.ConfirmFile".
                InitializeModel(false, null);
            }

            #endregion

            UpdateValueNodes(frmData);
            FileConfirmationFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("DocumentUploader.ConfirmFile"))
            {
                if (ExecuteBeforeActionMetaAction("ConfirmFile"))
                {
                    // ConfirmFileInternal is skipped entirely when the before meta action refuses.
                    result = ConfirmFileInternal(frmData);

                    ExecuteAfterActionMetaAction("ConfirmFile");

                    if (IsActionSuccesful())
                    {					
                        // The charge key ends in ".DocumentUploader.ConfirmFile" and is sent only
                        // on success.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode +  ".DocumentUploader.ConfirmFile", "DocumentUploader", "FenlalioReceiver");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ConfirmFile");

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
        /// The default re-initializes the elements and returns the view.
        /// </summary>
        protected virtual ActionResult ConfirmFileInternal(FormCollection frmData)
        {
            
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Used to map the form data from <see cref="FileConfirmationForm"/> to the Model.
        ///
        /// Child values from the form collection (of type FormCollection) are sent by the FileConfirmationForm submit actions.
        ///
        /// Override this method to manually map inner interfaces.
        /// </summary>
        /// <param name="frmData">The form collection</param>
        public virtual void FillModelWithFileConfirmationFormFormData(FormCollection frmData)
        {
            
        }
        #endregion
        #region DocumentSendForm methods
        /// <summary>
        /// Action called when clicking on <see cref="btnSendDocumentForm"/>
        /// </summary>
        /// <param name="frmData">The form collection to bind</param>
        public ActionResult SendDocument(FormCollection frmData)
        {
            #region InitializeModel if no model available

            // initialize model if no model is kept in session and hasn't been initialized
            if (!ModelStorageEnabled && Model == null)
            {
                // SendDocument follows the same sequence, using the DocumentSendForm norm hook and
                // the key "DocumentUploader.SendDocument".
                InitializeModel(false, null);
            }

            #endregion

            UpdateValueNodes(frmData);
            DocumentSendFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("DocumentUploader.SendDocument"))
            {
                if (ExecuteBeforeActionMetaAction("SendDocument"))
                {
                    // SendDocumentInternal provides the result; its default only re-renders the
                    // page.
                    result = SendDocumentInternal(frmData);

                    ExecuteAfterActionMetaAction("SendDocument");

                    if (IsActionSuccesful())
                    {					
                        // The credit for sending a document is charged under ScreenCode +
                        // ".DocumentUploader.SendDocument" after a successful action.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode +  ".DocumentUploader.SendDocument", "DocumentUploader", "FenlalioReceiver");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SendDocument");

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
        /// An override must call InitializeElements before returning the view, or ViewData will
        /// lack the elements.
        /// </summary>
        protected virtual ActionResult SendDocumentInternal(FormCollection frmData)
        {
            
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Used to map the form data from <see cref="DocumentSendForm"/> to the Model.
        ///
        /// Child values from the form collection (of type FormCollection) are sent by the DocumentSendForm submit actions.
        ///
        /// Override this method to manually map inner interfaces.
        /// </summary>
        /// <param name="frmData">The form collection</param>
        public virtual void FillModelWithDocumentSendFormFormData(FormCollection frmData)
        {
            
        }
        #endregion
        #region SignatureForm methods
        /// <summary>
        /// Used to map the form data from <see cref="SignatureForm"/> to the Model.
        ///
        /// Child values from the form collection (of type FormCollection) are sent by the SignatureForm submit actions.
        ///
        /// Override this method to manually map inner interfaces.
        /// </summary>
        /// <param name="frmData">The form collection</param>
        public virtual void FillModelWithSignatureFormFormData(FormCollection frmData)
        {
            
        }
        #endregion
        #endregion
        #region ContainerFilter ReferenceData norm update methods and extensible attributes update methods

        #region ProcedureDataForm referenceData norm methods
        /// <summary>
        /// The norm hooks have no body here; each one that an action calls runs after the posted
        /// values are applied and before that action's credit check.
        /// </summary>
        private void ProcedureDataFormUpdateReferenceDataVersionNorm()
        {
            
        }
        #endregion
        #region ProcedureDataForm extensibleAttributes methods
        private void ProcedureDataFormExtensibleAttributesUpdate()
        {
            
        }
        #endregion
        #region MainForm referenceData norm methods
        /// <summary>
        /// Both MainForm actions, AddSignature and AddDocument, call this hook.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            
        }
        #endregion
        #region MainForm extensibleAttributes methods
        private void MainFormExtensibleAttributesUpdate()
        {
            
        }
        #endregion
        #region SignatureInfoForm referenceData norm methods
        /// <summary>
        /// SendSignatureInfo calls this hook before its credit check.
        /// </summary>
        private void SignatureInfoFormUpdateReferenceDataVersionNorm()
        {
            
        }
        #endregion
        #region SignatureInfoForm extensibleAttributes methods
        private void SignatureInfoFormExtensibleAttributesUpdate()
        {
            
        }
        #endregion
        #region FilePreparationForm referenceData norm methods
        /// <summary>
        /// PrepareTransfer calls this hook before its credit check.
        /// </summary>
        private void FilePreparationFormUpdateReferenceDataVersionNorm()
        {
            
        }
        #endregion
        #region FilePreparationForm extensibleAttributes methods
        private void FilePreparationFormExtensibleAttributesUpdate()
        {
            
        }
        #endregion
        #region FileChunkForm referenceData norm methods
        /// <summary>
        /// SendChunk calls this hook on each call, before its credit check.
        /// </summary>
        private void FileChunkFormUpdateReferenceDataVersionNorm()
        {
            
        }
        #endregion
        #region FileChunkForm extensibleAttributes methods
        private void FileChunkFormExtensibleAttributesUpdate()
        {
            
        }
        #endregion
        #region FileConfirmationForm referenceData norm methods
        /// <summary>
        /// ConfirmFile calls this hook before its credit check.
        /// </summary>
        private void FileConfirmationFormUpdateReferenceDataVersionNorm()
        {
            
        }
        #endregion
        #region FileConfirmationForm extensibleAttributes methods
        private void FileConfirmationFormExtensibleAttributesUpdate()
        {
            
        }
        #endregion
        #region DocumentSendForm referenceData norm methods
        /// <summary>
        /// SendDocument calls this hook before its credit check.
        /// </summary>
        private void DocumentSendFormUpdateReferenceDataVersionNorm()
        {
            
        }
        #endregion
        #region DocumentSendForm extensibleAttributes methods
        private void DocumentSendFormExtensibleAttributesUpdate()
        {
            
        }
        #endregion
        #region SignatureForm referenceData norm methods
        private void SignatureFormUpdateReferenceDataVersionNorm()
        {
            
        }
        #endregion
        #region SignatureForm extensibleAttributes methods
        private void SignatureFormExtensibleAttributesUpdate()
        {
            
        }
        #endregion

        #endregion

        #region CreateModel method
        /// <summary>
        /// The new model starts with the Index init action and the perspective held in
        /// _currentPerspective when it is created. InitializePerspectivePlaceholderValue later
        /// chooses its placeholders by the model's CurrentPerspective.
        /// </summary>
        protected override DocumentUploaderModel  CreateModel()
        {
            return new DocumentUploaderModel(DocumentUploaderInitActionEnum.Index, _currentPerspective);
        }
        #endregion
    }
}
