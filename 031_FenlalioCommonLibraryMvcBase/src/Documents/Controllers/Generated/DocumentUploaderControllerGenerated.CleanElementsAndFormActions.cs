/*
 * Handles one MVC controller's document upload screen: it clears cached page element references,
 * sets model defaults, seeds two classification trees, and serves four form-post actions. Every
 * action follows the same pipeline. It makes sure a model exists, applies the posted form through
 * UpdateValueNodes, calls MainFormUpdateReferenceDataVersionNorm, and then passes a credit gate
 * and a before meta action. It then runs a virtual Internal hook, the after meta action and, on
 * success, a credit view record. When a gate fails, it adds a message and re-renders the whole
 * view only for non-AJAX requests; AJAX callers get an EmptyResult.
 */
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentUploaderControllerGenerated: AlneDexMVCControllerBase<DocumentUploaderModel>
    {
        /// <summary>
        /// Drops every element reference held by this controller by assigning null to it. The order
        /// of the assignments has no effect, because each line only clears one field and reads
        /// nothing. A field that is declared for a new page element but left out of this list keeps
        /// its old reference after a clean. A subclass that overrides this method and still wants
        /// these fields cleared has to call the base implementation.
        /// </summary>
        protected virtual void CleanElements()
        {
            // The outer form, its main table and the title and message area come first, then the
            // nested upload layout. The long field names follow the containment path from the form
            // down to each cell.
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrPTR = null;
            _frmMainFormTblMainTableTrPTRTdPTC = null;
            _spnPageTitle = null;
            _trMsgR = null;
            _trMsgRTdMsgC = null;
            _imgIcon = null;
            _spnMessageA = null;
            _spnMessageAS = null;
            _lnkAlternateUpload = null;
            _lnkAlternateUpload2 = null;
            _lnkAlternateUpload3 = null;
            _lnkAlternateUpload4 = null;
            _spnMessageB = null;
            _spnMessageBS = null;
            _lnkAlternateUpdloadEnd = null;
            _spnMessageC = null;
            _frmMainFormTblMainTableTrMRSP1 = null;
            _frmMainFormTblMainTableTrMRSP1TdMRSP1 = null;
            _frmMainFormTblMainTableTrMainR1 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainT = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUpload = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMulti = null;
            // These are the multi-file upload controls, with their add and remove buttons and the
            // total count and size readouts.
            _trMUR1 = null;
            _trMUR1TdMUC1 = null;
            _btnAddFiles = null;
            _btnRemoveFiles = null;
            _trMUR1TdMUC2 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR2 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR2TdMUC3 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3TdMUC4 = null;
            _spnTotalFilesGen = null;
            _spnTotalFilesValue = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3TdMUC5 = null;
            _spnTotalSizeGen = null;
            _spnTotalSizeValue = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSU = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC1 = null;
            _lblSelectFileGen = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC2 = null;
            _txtFileName = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC3 = null;
            _btnBrowseFile = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRow = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell1 = null;
            _lblDocClassificationLabel = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell2 = null;
            _lkpDocClassifLookup = null;
            _hdnDocClassifLookupHidden = null;
            _txtDocClassifLookupText = null;
            _btnDocClassifLookupButton = null;
            spnDocClassifSpan = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell3 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2TdSUC4 = null;
            _lblDescriptionGen = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2TdSUC5 = null;
            _txtFileDescription = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2TdSUC6 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3TdSUC7 = null;
            _spnSizeGen = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3TdSUC8 = null;
            _spnFileSizeValue = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3TdSUC9 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4TdSUC10 = null;
            _chkSaveToCompanyDocs = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4TdSUC11 = null;
            _lblSaveToCompanyDocsLabel = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4TdSUC12 = null;
            // The signature variants repeat the upload table layout. Their fields are separate
            // from the plain upload ones, such as _txtFileSName next to _txtFileName.
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignature = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR1 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR1TdMSC1 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2TdMSC2 = null;
            _spnTotalFiles1Gen = null;
            _spnTotalSFilesValue = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2TdMSC3 = null;
            _spnTotalSize1Gen = null;
            _spnTotalSSizeValue = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignature = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1TdSSC1 = null;
            _lblSelectFile1Gen = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1TdSSC2 = null;
            _txtFileSName = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1TdSSC3 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2TdSSC4 = null;
            _lblDescription1Gen = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2TdSSC5 = null;
            _txtFileSDescription = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2TdSSC6 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3 = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3TdSSC7 = null;
            _spnSize1Gen = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3TdSSC8 = null;
            _spnFileSSizeValue = null;
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3TdSSC9 = null;
            // These are the certificate selection row and the progress bar block, with the big and
            // small progress areas and the progress cancel button.
            _trSelectCertificateRow = null;
            _trSelectCertificateRowTdSCC1 = null;
            _fdsSCFSP2Gen = null;
            _fdsSCFSP2GenSigSelectCertificate = null;
            _trProgressBarRow = null;
            _trProgressBarRowTdPBC1 = null;
            _fdsPBFSP2Gen = null;
            _fdsPBFSP2GenTblPBT = null;
            _fdsPBFSP2GenTblPBTTrPBR1 = null;
            _tdPBC1 = null;
            _spnTotalGen = null;
            _spnBigProgressText = null;
            _fdsPBFSP2GenTblPBTTrPBR2 = null;
            _fdsPBFSP2GenTblPBTTrPBR2TdPBC2 = null;
            _divBigProgress = null;
            _fdsPBFSP2GenTblPBTTrPBR3 = null;
            _tdPBC3 = null;
            _fdsPBFSP2GenTblPBTTrPBR4 = null;
            _fdsPBFSP2GenTblPBTTrPBR4TdPBC4 = null;
            _divSmallProgress = null;
            _fdsPBFSP2GenTblPBTTrPBR5 = null;
            _fdsPBFSP2GenTblPBTTrPBR5TdPBR5 = null;
            _btnProgressCancel = null;
            // This is the button row with close, cancel, upload, sign-and-upload and sign.
            _trDUButtons = null;
            _trDUButtonsTdMainC2 = null;
            _trDUButtonsTdMainC2DivButtonLine = null;
            _btnClose = null;
            _btnCancel = null;
            _btnUpload = null;
            _btnSignAndUpload = null;
            _btnSign = null;
            _btnCloseDocSign2Sign = null;
            _frmMainFormTblMainTableTrSCPR1 = null;
            _frmMainFormTblMainTableTrSCPR1TdSPCC1 = null;
            _frmMainFormTblMainTableTrSTCD = null;
            _frmMainFormTblMainTableTrSTCDTdFIC10 = null;
            _spnSaveToCompanyDocsText = null;
            _frmMainFormTblMainTableTrSCPRD1 = null;
            _frmMainFormTblMainTableTrSCPRD1TdSPCCD1 = null;
            _frmMainFormTblMainTableTrFER1 = null;
            _frmMainFormTblMainTableTrFER1TdFEC1 = null;
            _spnForSecurityReasonsNotAllFilesEGen = null;
            _lnkFELP3Gen = null;
            _frmMainFormTblMainTableTrSCPR2 = null;
            _frmMainFormTblMainTableTrSCPR2TdSPCC2 = null;
            _frmMainFormTblMainTableTrFER2 = null;
            _frmMainFormTblMainTableTrFER2TdFEC3 = null;
            _spnFileUploadBestPracticesGen = null;
            _frmMainFormTblMainTableTrFER3 = null;
            _tdBPracticesList = null;
            // This is the hidden container. Its buttons and hidden fields carry the applet's init
            // data, the black and allowed lists, the file id, the chunk number, base64 data,
            // hashes and signature input and output between page and server.
            _divHiddenElements = null;
            _btnInitSignMessage = null;
            _btnMessagesSign = null;
            _btnConfirm = null;
            _btnPrepareTransfer = null;
            _btnSendChunk = null;
            _btnSendConfirmation = null;
            _btnAddFilesAction = null;
            _btnUpdateFilesAction = null;
            _hdnAppletInitData = null;
            _hdnAppletBlackList = null;
            _hdnAppletAllowedList = null;
            _hdnAppletTranslations = null;
            _hdnSelectedFileId = null;
            _hdnAllowMultipleFiles = null;
            _hdnFileList = null;
            _hdnFileUploading = null;
            _hdnFileId = null;
            _hdnFileSize = null;
            _hdnChunkNumber = null;
            _hdnBase64Data = null;
            _hdnFileHash = null;
            _hdnSignatureDate = null;
            _hdnSignatureInput = null;
            _hdnSignatureOutput = null;
            _hdnFileNameToSign = null;
            _hdnUploadOnly = null;
            _hdnCalculateHashes = null;
            _hdnUploadButton = null;
            _hdnGetPDFHashButton = null;
            _btnUpdateWorkingTrue = null;
            _btnUpdateWorkingFalse = null;
            _suappsignAndUploadApplet = null;
            _frmMainFormLitopenerWindow = null;
            // Four modal dialogs follow: the black list, the allowed list, the timestamp balance
            // confirmation and the timestamp balance error.
            _mdboxBlackListDialog = null;
            _mdboxBlackListDialogTblmodalContentTable = null;
            _mdboxBlackListDialogTblmodalContentTableTrrow1 = null;
            _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1 = null;
            _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList = null;
            _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1 = null;
            _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2 = null;
            _btnBlackListActionDialogModal = null;
            _mdboxAllowedListDialog = null;
            _mdboxAllowedListDialogTblmodalContentTable = null;
            _mdboxAllowedListDialogTblmodalContentTableTrrow1 = null;
            _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1 = null;
            _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList = null;
            _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL1 = null;
            _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL2 = null;
            _btnAllowedListActionDialogModal = null;
            _mdboxTimestampBalanceDialog = null;
            _mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTable = null;
            _mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1 = null;
            _mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1 = null;
            _spnTimestampBalanceDialogContent = null;
            _btnTimestampBalanceDialogConfirm = null;
            _mdboxTimestampBalanceErrorDialog = null;
            _mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTable = null;
            _mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1 = null;
            _mdboxTimestampBalanceErrorDialogTblTimestampBalanceErrorDialogContentTableTrrow1Tdcell1 = null;
            _spnTimestampBalanceErrorDialogContent = null;
        }

        /// <summary>
        /// Fills in defaults only where the model has no value yet, so a value already present is
        /// kept. For example, Working already holding true stays true, while an unset Working
        /// becomes false. CheckTimestampBalance is handled the same way and is left untouched when
        /// set.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if(!Model.Working.HasValue)
            {
                Model.Working.Value = false;
            }
            if(!Model.CheckTimestampBalance.HasValue)
            {
                Model.CheckTimestampBalance.Value = false;
            }
        }

        /// <summary>
        /// Assigns a new NodeBase root to both classification trees, so any entries they held
        /// before are dropped. InitializeChildNodes is called on each root right after it is
        /// assigned. The full list and the filtered list therefore start out set up in the same
        /// way.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.DocClassificationEntries.Value = new NodeBase<DocClassificationEntryModelValueNode>();
            Model.DocClassificationEntries.Value.InitializeChildNodes();
            Model.FilteredDocClassificationEntries.Value = new NodeBase<DocClassificationEntryModelValueNode>();
            Model.FilteredDocClassificationEntries.Value.InitializeChildNodes();
        }
        /// <summary>
        /// Posted action for the timestamp balance check, built on the shared pipeline; the logic
        /// specific to this action belongs in CheckTimestampBalanceInternal. The string
        /// "CheckTimestampBalance" appears in the credit key, both meta action calls, the failure
        /// message and the credit view code. A rename has to change all of them together.
        /// </summary>
        public ActionResult CheckTimestampBalance (FormCollection frmData)
        {
            // A model is built here only when model storage is off and no model exists. When
            // ModelStorageEnabled is true, this branch is skipped even if Model is null.
            if (!ModelStorageEnabled && (Model == null))
            {
                InitializeModel();
            }
            // The posted form is applied before either gate is checked. Both failure branches
            // therefore render a view built after this update, not before it.
            UpdateValueNodes(frmData);
            
            MainFormUpdateReferenceDataVersionNorm();
            
            // This is the result for AJAX requests that fail a gate, because only the non-AJAX
            // failure branches replace it with a view.
            ActionResult result = new EmptyResult();
            // The credit check uses the key without a screen prefix, while the credit view call
            // below prefixes ScreenCode. For example, if ScreenCode is "S1", the check uses
            // "DocumentUploader.CheckTimestampBalance" and the view record uses
            // "S1.DocumentUploader.CheckTimestampBalance".
            if (HasCreditsToPerformAction("DocumentUploader.CheckTimestampBalance"))
            {
                
                // The Internal hook runs only when the before meta action returns true. Otherwise
                // the else branch reports the failure instead.
                if (ExecuteBeforeActionMetaAction("CheckTimestampBalance"))
                {
                    result = CheckTimestampBalanceInternal(frmData);
                    
                    // The after meta action runs whenever the hook returned, whatever the outcome.
                    // Crediting is the only step gated on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("CheckTimestampBalance");
                    if (IsActionSuccesful())
                    {
                        // Records the credit view with the screen-qualified code, the controller
                        // name "DocumentUploader" and the library name "CommonLibrary".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentUploader.CheckTimestampBalance", "DocumentUploader", "CommonLibrary");
                    }
                } else
                {
                    // Adds the failure message in both request kinds. For an AJAX request it is
                    // the only effect, and the empty result is returned.
                    AddExecuteBeforeActionFailedMessage("CheckTimestampBalance");
                    if (!Request.IsAjaxRequest())
                    {
                        // InitializeElements runs before View so the page is rendered with its
                        // elements set up. This mirrors the default Internal hook.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else
            {
                // Without credits, neither meta action nor the hook runs, and the model keeps only
                // what UpdateValueNodes applied.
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
        /// This is the override point for the timestamp balance check. The default re-initializes
        /// elements and renders ViewName with the current model, the same output as a non-AJAX gate
        /// failure. Whatever an override returns is passed back unchanged by CheckTimestampBalance.
        /// </summary>
        protected virtual ActionResult CheckTimestampBalanceInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Posted action that starts a sign message, using the same pipeline as
        /// CheckTimestampBalance. Its credit key, meta action names and credit view code all use
        /// "InitializeSignMessage".
        /// </summary>
        public ActionResult InitializeSignMessage (FormCollection frmData)
        {
            // As in every action, the model is created only when storage is disabled and no model
            // is present.
            if (!ModelStorageEnabled && (Model == null))
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            
            MainFormUpdateReferenceDataVersionNorm();
            
            ActionResult result = new EmptyResult();
            // The credit key again lacks the ScreenCode prefix that the CreditViewAction call
            // adds.
            if (HasCreditsToPerformAction("DocumentUploader.InitializeSignMessage"))
            {
                
                if (ExecuteBeforeActionMetaAction("InitializeSignMessage"))
                {
                    result = InitializeSignMessageInternal(frmData);
                    
                    // This runs after the hook's result has been captured. Its effect on
                    // IsActionSuccesful decides whether the view is credited.
                    ExecuteAfterActionMetaAction("InitializeSignMessage");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentUploader.InitializeSignMessage", "DocumentUploader", "CommonLibrary");
                    }
                } else
                {
                    AddExecuteBeforeActionFailedMessage("InitializeSignMessage");
                    // An AJAX request that fails the before meta action gets an EmptyResult, while
                    // a normal post gets the full view again.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else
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
        /// The default hook only re-renders the view. Any sign message work belongs in an override,
        /// whose result InitializeSignMessage returns as is.
        /// </summary>
        protected virtual ActionResult InitializeSignMessageInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Posted action for adding files, with the same gate order: model, form update, reference
        /// data version, credits, before meta action, hook, after meta action, credit view. The
        /// string "AddFiles" must stay the same across all five uses in this method.
        /// </summary>
        public ActionResult AddFiles (FormCollection frmData)
        {
            if (!ModelStorageEnabled && (Model == null))
            {
                InitializeModel();
            }
            // The posted form, including any hidden fields sent with it, is applied before the
            // credit check.
            UpdateValueNodes(frmData);
            
            MainFormUpdateReferenceDataVersionNorm();
            
            ActionResult result = new EmptyResult();
            // The credit check comes first, so an empty credit balance stops the action before any
            // meta action runs.
            if (HasCreditsToPerformAction("DocumentUploader.AddFiles"))
            {
                
                if (ExecuteBeforeActionMetaAction("AddFiles"))
                {
                    result = AddFilesInternal(frmData);
                    
                    ExecuteAfterActionMetaAction("AddFiles");
                    // IsActionSuccesful is read after the after meta action has run, so the credit
                    // view is recorded only when that call reports success.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentUploader.AddFiles", "DocumentUploader", "CommonLibrary");
                    }
                } else
                {
                    AddExecuteBeforeActionFailedMessage("AddFiles");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else
            {
                AddCreditsInsufficientMessage();
                // For non-AJAX posts without credits, the view is rebuilt so the insufficient
                // credits message can be shown on the page.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The default hook re-renders the page with the current model. Adding the files themselves
        /// is left to an override returning its own result.
        /// </summary>
        protected virtual ActionResult AddFilesInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Posted action for choosing a signing certificate, following the shared pipeline under
        /// the name "SelectACertificate".
        /// </summary>
        public ActionResult SelectACertificate (FormCollection frmData)
        {
            if (!ModelStorageEnabled && (Model == null))
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            
            // MainFormUpdateReferenceDataVersionNorm runs after the form update and before the
            // credit check, the same place as in the other three actions.
            MainFormUpdateReferenceDataVersionNorm();
            
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("DocumentUploader.SelectACertificate"))
            {
                
                if (ExecuteBeforeActionMetaAction("SelectACertificate"))
                {
                    // The hook's result replaces the initial EmptyResult only on this path. Both
                    // failure paths set their own result, and only for non-AJAX requests.
                    result = SelectACertificateInternal(frmData);
                    
                    ExecuteAfterActionMetaAction("SelectACertificate");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentUploader.SelectACertificate", "DocumentUploader", "CommonLibrary");
                    }
                } else
                {
                    // The before meta action refused the call, so neither the hook nor the credit
                    // view runs.
                    AddExecuteBeforeActionFailedMessage("SelectACertificate");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else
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
        /// The default hook only re-initializes the elements and renders ViewName. An override
        /// returning a different result, such as partial content for AJAX, has it passed back
        /// unchanged by SelectACertificate.
        /// </summary>
        protected virtual ActionResult SelectACertificateInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
    }
}
