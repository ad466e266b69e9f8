/*
 * Adds the upload, redirect and entry-page actions of the document upload controller, plus the
 * hooks that reset its page elements and seed its model. Both POST actions refresh the model from
 * the posted form, and the two GET actions store their query arguments in fields and build a fresh
 * model. All four actions then follow the same gate: check credits, run the before-action meta
 * action, call a virtual Internal method, run the after-action meta action, and charge credits
 * only when the action succeeded. When either gate fails, a message is added, and only non-AJAX
 * requests get the view re-rendered. The hyperlink builders rebuild the GET URLs from the model's
 * bound values.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Services.Marketplace.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentAlternateUploadControllerGenerated : AlneDexMVCControllerBase<DocumentAlternateUploadModel>
    {
        /// <summary>
        /// Resets every cached page-element field of this screen to null in one place. Anything
        /// that reads these fields afterwards finds no element until they are assigned again.
        /// </summary>
        protected virtual void CleanElements()
        {
            _divLoadingDiv = null;
            _divUploaderDiv = null;
            _divUploaderDivDivPTC = null;
            _spnPageTitle = null;
            _divUploaderDivDivMsgC = null;
            _imgIcon = null;
            _spnMessageA = null;
            _lnkAppletUpload1 = null;
            _divUploaderDivDivFIC10 = null;
            _spnSaveToCompanyDocsText = null;
            _frmFileUpload = null;
            _divTopButtonBar = null;
            _divTopButtonBarDivDragAndDropToAdd = null;
            _spnDragAndDropToAddSpan = null;
            _divTopLeftDiv = null;
            _divTopLeftDivDivleftDiv = null;
            _divAddFilesButton = null;
            _spnAddFilesButtonLbl = null;
            _divAddFilesButtonLitAddFilesButtonInput = null;
            _divTopRightDiv = null;
            _btnUploadFilesButtonTop = null;
            _btnCancelTopButtom = null;
            _divDropZone = null;
            _divDropZoneDivNoFilesAdded = null;
            _spnNoFilesAddedDragDropSpan = null;
            _spnNoFilesAddedSpan = null;
            _tblFilesTable = null;
            _trFilesTableHeader = null;
            _thFileNameCol = null;
            _spnFileNameColSpan = null;
            _thDocClassifCol = null;
            _spnDocClassifColSpan = null;
            _thFileDescriptionCol = null;
            _spnFileDescriptionColSpan = null;
            _thFileAddToCompanyDocsCol = null;
            _spnFileAddToCompanyDocsColSpan = null;
            _thSignatureCol = null;
            _spnSignatureColSpan = null;
            _thProgressCol = null;
            _spnProgressColSpan = null;
            _thRetryCol = null;
            _thDeleteCol = null;
            _thUploadCol = null;
            _divBottomButtonBar = null;
            _divBottomButtonBarDivleftDivBottom = null;
            _divBottomButtonBarDivleftDivBottomDivleftDiv = null;
            _divAddFilesBottomButton = null;
            _spnAddFilesBottomButtonLbl = null;
            _divAddFilesBottomButtonLitAddFilesButtonInput = null;
            _divBottomButtonBarDivrightDivBottom = null;
            _btnUploadFilesButtonBottom = null;
            _btnCancelBottomButtom = null;
            _divAllowSignaturesIncludeDiv = null;
            _chkIncludeSignaturesCB = null;
            _spnIncludeSignaturesSpan = null;
            _divUploaderDivDivFEC1 = null;
            _spnForSecurityReasonsNotAllFilesEGen = null;
            _lnkFELP3Gen = null;
            _divUploaderDivDivFEC3 = null;
            _spnFileUploadBestPracticesGen = null;
            _divBPracticesList = null;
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
        }
        /// <summary>
        /// Runs after the bound arguments have been copied into the model, so the false default
        /// only fills in when the query string left CheckTimestampBalance without a value. A
        /// supplied true or false is kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if(!Model.CheckTimestampBalance.HasValue)
            {
                Model.CheckTimestampBalance.Value = false;
            }
        }
        /// <summary>
        /// Gives both classification lists a new, empty tree root and prepares its child
        /// collection. The trees are never null after this, even when no entries get loaded, and
        /// nothing from an earlier model instance carries over.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.DocClassificationEntries.Value=new NodeBase<DocClassificationEntryModelValueNode>();
            Model.DocClassificationEntries.Value.InitializeChildNodes();
            Model.FilteredDocClassificationEntries.Value=new NodeBase<DocClassificationEntryModelValueNode>();
            Model.FilteredDocClassificationEntries.Value.InitializeChildNodes();
        }
        /// <summary>
        /// POST action. It refreshes the model from the posted form and then passes through the
        /// shared credit and meta-action gate before doing the real work in UploadFilesInternal.
        /// </summary>
        public ActionResult UploadFiles(FormCollection frmData)
        {
            // When model storage is off and no model exists yet, a model is built here so that
            // UpdateValueNodes has something to write the form values into.
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            // This is a no-op in this class, so the call leaves the model unchanged.
            FileUploadUpdateReferenceDataVersionNorm();
            // Stays an EmptyResult on AJAX requests that fail either gate. The client then gets an
            // empty response and no view.
            ActionResult _actionResultUploadFiles = new EmptyResult();
            
            if (HasCreditsToPerformAction("DocumentAlternateUpload.UploadFiles"))
            {
                if(ExecuteBeforeActionMetaAction("UploadFiles"))
                {
                    _actionResultUploadFiles = UploadFilesInternal(frmData);
                    // The after-action runs whenever the before-action passed, even if the
                    // Internal call did not succeed. Only the credit charge below depends on
                    // success.
                    ExecuteAfterActionMetaAction("UploadFiles");

                    if (IsActionSuccesful())
                    {
                        // The charge key combines ScreenCode with the action path. For example, a
                        // ScreenCode of "S1" gives "S1.DocumentAlternateUpload.UploadFiles".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentAlternateUpload.UploadFiles", "DocumentAlternateUpload", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UploadFiles");
                    
                    // A full page request gets the view back with its elements rebuilt, so the
                    // added message can be shown. AJAX callers keep the EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        _actionResultUploadFiles = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _actionResultUploadFiles = View(ViewName, Model);
                }
            }

            
            return _actionResultUploadFiles;
        }
        /// <summary>
        /// The default implementation only rebuilds the page elements and returns the same view.
        /// Derived controllers override this to do the actual upload work.
        /// </summary>
        protected virtual ActionResult UploadFilesInternal(FormCollection frmData)
        {
            
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// POST action that follows exactly the same refresh-then-gate sequence as UploadFiles. Its
        /// credit key and meta-action name are RedirectToDocumentUploader, and its work is done in
        /// RedirectToDocumentUploaderInternal.
        /// </summary>
        public ActionResult RedirectToDocumentUploader(FormCollection frmData)
        {
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            FileUploadUpdateReferenceDataVersionNorm();
            ActionResult _actionResultRedirectToDocumentUploader = new EmptyResult();
            
            if (HasCreditsToPerformAction("DocumentAlternateUpload.RedirectToDocumentUploader"))
            {
                if(ExecuteBeforeActionMetaAction("RedirectToDocumentUploader"))
                {
                    // The after-action and the success-only credit charge below follow the same
                    // order as in UploadFiles.
                    _actionResultRedirectToDocumentUploader = RedirectToDocumentUploaderInternal(frmData);
                    ExecuteAfterActionMetaAction("RedirectToDocumentUploader");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentAlternateUpload.RedirectToDocumentUploader", "DocumentAlternateUpload", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RedirectToDocumentUploader");
                    
                    // As in UploadFiles, only non-AJAX requests get the view re-rendered after a
                    // failed before-action.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        _actionResultRedirectToDocumentUploader = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _actionResultRedirectToDocumentUploader = View(ViewName, Model);
                }
            }

            
            return _actionResultRedirectToDocumentUploader;
        }
        /// <summary>
        /// Override point for the redirect. The default implementation re-renders the current view
        /// instead of redirecting anywhere.
        /// </summary>
        protected virtual ActionResult RedirectToDocumentUploaderInternal(FormCollection frmData)
        {
            
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Empty virtual hook that derived controllers can override to copy posted upload fields
        /// into the model.
        /// </summary>
        public virtual void FillModelWithFileUploadFormData(FormCollection frmData){}
        private void FileUploadUpdateReferenceDataVersionNorm(){}
        private void FileUploadExtensibleAttributesUpdate(){}
        /// <summary>
        /// Builds the model from whatever init action and perspective the controller currently
        /// holds in _currentInitAction and _currentPerspective.
        /// </summary>
        protected override DocumentAlternateUploadModel CreateModel()
        {
            return new DocumentAlternateUploadModel(_currentInitAction, _currentPerspective);
        }
        /// <summary>
        /// GET entry page. Every query argument is captured in an _index field before anything else
        /// runs, so the hooks called later in this action can read them.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string [] customOwnerCodes  ,string [] customOwnerTypes  ,string signatureType  ,bool? isAsync  ,string whiteListIds  ,string storageType  ,bool? hideXML  ,bool? saveToCompanyDocs  ,bool? saveToCompanyDocsCheckBoxDisable  ,string fileTypesToFilter  ,bool? stayHere  ,bool? disableAlternateUpload  ,bool? fromJava  ,string parentUniqueIdentifier  ,bool? checkTimestampBalance  ,string market 
)
        {
            _indexCustomOwnerCodes = customOwnerCodes  ;
            _indexCustomOwnerTypes = customOwnerTypes  ;
            _indexSignatureType = signatureType  ;
            _indexIsAsync = isAsync  ;
            _indexWhiteListIds = whiteListIds  ;
            _indexStorageType = storageType  ;
            _indexHideXML = hideXML  ;
            _indexSaveToCompanyDocs = saveToCompanyDocs  ;
            _indexSaveToCompanyDocsCheckBoxDisable = saveToCompanyDocsCheckBoxDisable  ;
            _indexFileTypesToFilter = fileTypesToFilter  ;
            _indexStayHere = stayHere  ;
            _indexDisableAlternateUpload = disableAlternateUpload  ;
            _indexFromJava = fromJava  ;
            _indexParentUniqueIdentifier = parentUniqueIdentifier  ;
            _indexCheckTimestampBalance = checkTimestampBalance  ;
            _indexMarket = market  ;
            // With model storage on, every Index request gets a brand-new model. The order
            // matters: the attribute trees must exist before the bound arguments are applied, and
            // the defaults must run after those arguments so they do not overwrite supplied
            // values. The context URL is updated last, once the model is complete.
            if(ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The init action is fixed to Index. The perspective falls back to Default when
                // the request did not set one.
                Model = new DocumentAlternateUploadModel(DocumentAlternateUploadInitActionEnum.Index, (_currentPerspective.HasValue ? _currentPerspective.Value : DocumentAlternateUploadPerspectiveEnum.Default));
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            
            // Stays empty for AJAX requests that fail the credit or before-action check.
            ActionResult _actionResultIndex = new EmptyResult();
            
			if (HasCreditsToPerformAction("DocumentAlternateUpload.Index"))
			{
                if(ExecuteBeforeActionMetaAction("Index"))
                {
    			// The after-action always follows a completed IndexInternal. Credits are charged
    			// only if IsActionSuccesful reports success.
    			_actionResultIndex = IndexInternal();
                ExecuteAfterActionMetaAction("Index");

                if (IsActionSuccesful())
                {
					CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentAlternateUpload.Index", "DocumentAlternateUpload", "CommonLibrary");
                }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");

                    // Only non-AJAX requests get the view back after a refused before-action, so
                    // the message can be displayed.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        _actionResultIndex = View(ViewName, Model);
                    }
                }

			}
			else
			{
				AddCreditsInsufficientMessage();
                	
                // The credit-shortfall branch re-renders in the same way, again only for non-AJAX
                // requests.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _actionResultIndex = View(ViewName, Model);
                }
			}

            
            return _actionResultIndex;
        }
        /// <summary>
        /// Completes model setup through InitModel and then renders the page.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            
            InitModel();
            
            // When InitModel has started a redirect, an EmptyResult is returned, so no view is
            // rendered over the redirect and no elements are built.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            // Setting AvoidInitializingElements skips building both the elements and the view
            // actions, but the view is still returned.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            
			return View(ViewName, Model);
        }
        /// <summary>
        /// Of the sixteen Index arguments, only these three are copied into the model here. The
        /// other arguments remain in their _index fields.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            Model.ParentUniqueIdentifier.Value = _indexParentUniqueIdentifier;
            Model.CheckTimestampBalance.Value = _indexCheckTimestampBalance;
            Model.Market.Value = _indexMarket;
        }
        /// <summary>
        /// Rebuilds a relative Index URL from the model's current values. Every value is written
        /// through AppendFormat, so its text comes from that object's ToString.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder _returnedHyperLink = new StringBuilder();
        	_returnedHyperLink.Append("Documents/DocumentAlternateUpload/Index");
            // Perspective is always written first with '?', so every later parameter needs '&'.
            _returnedHyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
        	// Because the query string has already been opened, this flag starts false and stays
        	// false. Each optional parameter is therefore prefixed with '&'. For example, with
        	// only Market set, the result is "…/Index?Perspective=P&Market=M".
        	bool _isFirst = false ;
            // Each optional parameter is appended only when the model holds a value for it, so
            // parameters without a value are omitted from the URL.
            if(Model.ParentUniqueIdentifier.HasValue)
            {
        		_returnedHyperLink.Append(_isFirst ? '?':'&');
        		_returnedHyperLink.AppendFormat("ParentUniqueIdentifier={0}", Model.ParentUniqueIdentifier);
        		_isFirst = false;
            }
            if(Model.CheckTimestampBalance.HasValue)
            {
        		_returnedHyperLink.Append(_isFirst ? '?':'&');
        		_returnedHyperLink.AppendFormat("CheckTimestampBalance={0}", Model.CheckTimestampBalance);
        		_isFirst = false;
            }
            if(Model.Market.HasValue)
            {
        		_returnedHyperLink.Append(_isFirst ? '?':'&');
        		_returnedHyperLink.AppendFormat("Market={0}", Model.Market);
        		_isFirst = false;
            }
        		

            return _returnedHyperLink.ToString();
        }
        /// <summary>
        /// GET entry page for the single-file uploader. It stores its fourteen arguments in
        /// _singleFileUploader fields and then follows the same sequence as Index. Unlike Index, it
        /// takes no isAsync or saveToCompanyDocsCheckBoxDisable argument.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SingleFileUploader(string []customOwnerCodes ,string []customOwnerTypes ,string signatureType ,string storageType ,bool? hideXML ,bool? saveToCompanyDocs ,string fileTypesToFilter ,bool? stayHere ,bool? disableAlternateUpload ,string whiteListIds ,bool? fromJava ,string parentUniqueIdentifier ,bool? checkTimestampBalance ,string market
)
        {
            _singleFileUploaderCustomOwnerCodes = customOwnerCodes  ;
            _singleFileUploaderCustomOwnerTypes = customOwnerTypes  ;
            _singleFileUploaderSignatureType = signatureType  ;
            _singleFileUploaderStorageType = storageType  ;
            _singleFileUploaderHideXML = hideXML  ;
            _singleFileUploaderSaveToCompanyDocs = saveToCompanyDocs  ;
            _singleFileUploaderFileTypesToFilter = fileTypesToFilter  ;
            _singleFileUploaderStayHere = stayHere  ;
            _singleFileUploaderDisableAlternateUpload = disableAlternateUpload  ;
            _singleFileUploaderWhiteListIds = whiteListIds  ;
            _singleFileUploaderFromJava = fromJava  ;
            _singleFileUploaderParentUniqueIdentifier = parentUniqueIdentifier  ;
            _singleFileUploaderCheckTimestampBalance = checkTimestampBalance  ;
            _singleFileUploaderMarket = market  ;
            if(ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The init action is SingleFileUploader, and when no perspective is set it also
                // defaults to the SingleFileUploader perspective rather than Default.
                Model = new DocumentAlternateUploadModel(DocumentAlternateUploadInitActionEnum.SingleFileUploader, (_currentPerspective.HasValue ? _currentPerspective.Value : DocumentAlternateUploadPerspectiveEnum.SingleFileUploader));
                AfterModelInstanciation();
                InitializeModelAttributes();
                // The bound arguments are applied before SetModelDefaultValues, so a supplied
                // CheckTimestampBalance survives the false default.
                ProcessSingleFileUploaderBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            
            ActionResult _actionResultSingleFileUploader = new EmptyResult();
            
			if (HasCreditsToPerformAction("DocumentAlternateUpload.SingleFileUploader"))
			{
                if(ExecuteBeforeActionMetaAction("SingleFileUploader"))
                {
    			// Credits are charged below only when IsActionSuccesful confirms success after the
    			// after-action has run.
    			_actionResultSingleFileUploader = SingleFileUploaderInternal();
                ExecuteAfterActionMetaAction("SingleFileUploader");

                if (IsActionSuccesful())
                {
					CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentAlternateUpload.SingleFileUploader", "DocumentAlternateUpload", "CommonLibrary");
                }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SingleFileUploader");

                    // Failed gates re-render the view only for non-AJAX requests. AJAX callers
                    // receive the initial EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        _actionResultSingleFileUploader = View(ViewName, Model);
                    }
                }

			}
			else
			{
				AddCreditsInsufficientMessage();
                	
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _actionResultSingleFileUploader = View(ViewName, Model);
                }
			}

            
            return _actionResultSingleFileUploader;
        }
        /// <summary>
        /// Same steps as IndexInternal. A pending redirect short-circuits to an EmptyResult, and
        /// AvoidInitializingElements suppresses building the elements and view actions.
        /// </summary>
        protected virtual ActionResult SingleFileUploaderInternal()
        {
            
            InitModel();
            
            if (IsRequestBeingRedirected)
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
        /// <summary>
        /// Copies the same three values as ProcessIndexBoundArguments, but reads them from the
        /// _singleFileUploader fields.
        /// </summary>
        protected virtual void ProcessSingleFileUploaderBoundArguments()
        {
            Model.ParentUniqueIdentifier.Value = _singleFileUploaderParentUniqueIdentifier;
            Model.CheckTimestampBalance.Value = _singleFileUploaderCheckTimestampBalance;
            Model.Market.Value = _singleFileUploaderMarket;
        }
        /// <summary>
        /// Builds the SingleFileUploader URL the same way as GetIndexHyperLink. Perspective comes
        /// first after '?', and each present optional value follows with a '&amp;' prefix.
        /// </summary>
        protected virtual string GetSingleFileUploaderHyperLink()
        {
            StringBuilder _returnedHyperLink = new StringBuilder();
        	_returnedHyperLink.Append("Documents/DocumentAlternateUpload/SingleFileUploader");
            _returnedHyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
        	// This flag is never true here, so every optional parameter after Perspective is
        	// prefixed with '&'.
        	bool _isFirst = false ;
            if(Model.ParentUniqueIdentifier.HasValue)
            {
        		_returnedHyperLink.Append(_isFirst ? '?':'&');
        		_returnedHyperLink.AppendFormat("ParentUniqueIdentifier={0}", Model.ParentUniqueIdentifier);
        		_isFirst = false;
            }
            if(Model.CheckTimestampBalance.HasValue)
            {
        		_returnedHyperLink.Append(_isFirst ? '?':'&');
        		_returnedHyperLink.AppendFormat("CheckTimestampBalance={0}", Model.CheckTimestampBalance);
        		_isFirst = false;
            }
            if(Model.Market.HasValue)
            {
        		_returnedHyperLink.Append(_isFirst ? '?':'&');
        		_returnedHyperLink.AppendFormat("Market={0}", Model.Market);
        		_isFirst = false;
            }
        		

            return _returnedHyperLink.ToString();
        }
    }
}
