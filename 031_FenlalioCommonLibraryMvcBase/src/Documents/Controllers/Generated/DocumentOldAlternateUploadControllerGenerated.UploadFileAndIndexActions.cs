/*
 * Builds the controller logic for an alternate document upload page. It covers a label factory for
 * rows of a blacklist of file extensions, setting up and clearing the view elements, empty
 * per-perspective placeholder hooks, and two actions, UploadFile and Index. Both actions use the
 * same gate: they make sure a model exists, check credits, run a before-action meta action, call
 * an overridable internal method, run the after-action meta action, and charge credits only on
 * success. On a failed check they add a message and re-render the view, unless the request is
 * AJAX. Index stores its query arguments in fields, and InitModelInternal fills the model from the
 * documents service. The hyperlink, page id and package id are derived from the model's init
 * action and perspective.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;
    using System.Web.Routing;
    

    public abstract partial class DocumentOldAlternateUploadControllerGenerated : AlneDexMVCControllerBase<DocumentOldAlternateUploadModel>
    {
        
        
        /// <summary>
        /// Builds the label for the extension column of one blacklist row. The row index goes into
        /// the Id so each row gets a distinct id; for example, rowIdxBLRP 3 gives
        /// "divBlacklist_tblBLRPTbl_rptBLRP_rpteBLE_trBLR_3_tdBLC2_lblBLCL".
        /// </summary>
        public virtual MVCViewLabel InitializeBlacklistBLRPTblBLRPBLEBLRBLC2BLCLElement(MVCViewElement parent, FileExtensionModelValueNode item, int rowIdxBLRP)
        {
            // ValueNode is a lambda, so each later read gets the extension held by item at that
            // moment rather than a value captured now.
            MVCViewLabel blacklistBLRPTblBLRPBLEBLRBLC2BLCLElement = new MVCViewLabel(null)
            {
                Controller = this, 
                Id = string.Format("divBlacklist_tblBLRPTbl_rptBLRP_rpteBLE_trBLR_{0}_tdBLC2_lblBLCL", rowIdxBLRP), 
                ValueNode = () => item.Value.Extension, 
                ParentElement = parent
            };
            // Text is set only when both the row item and its Extension node have a value;
            // otherwise it is null, and the StringFormatValueWrapper check below finds nothing.
            blacklistBLRPTblBLRPBLEBLRBLC2BLCLElement.Text = ((item.HasValue && ((ValueNodeBase<string, INode>)item.Value.Extension).HasValue) ? item.Value.Extension : null);
            // When the text is a format wrapper, its format arguments are exported to the client
            // so the sentence can be rebuilt there.
            StringFormatValueWrapper stringFormatValue_TBBLCL = blacklistBLRPTblBLRPBLEBLRBLC2BLCLElement.Text as StringFormatValueWrapper;
            if ((stringFormatValue_TBBLCL != null))
            {
                List<object> values = new List<object>();
                foreach (IValueWrapper<string> value in stringFormatValue_TBBLCL.Values)
                {
                    // Each argument becomes an object with an empty key and its value. A missing
                    // value becomes an empty string, so the list keeps one entry per argument, in
                    // the same order.
                    values.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                // The argument list is serialized into the data-sentencevalues HTML attribute of
                // the label.
                blacklistBLRPTblBLRPBLEBLRBLC2BLCLElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Only a present, enabled extension node gets a node identifier. Its Name matches the
            // label Id above, which ties the model node to this element. Disabled or missing nodes
            // keep their existing NodeId.
            if (item.HasValue && (item.Value.Extension != null) && ((NodeBase<INode>)item.Value.Extension).IsEnabled)
            {
                MVCViewElementNodeIdentifier newNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Extension);
                newNodeIdentifier.Name = string.Format("divBlacklist_tblBLRPTbl_rptBLRP_rpteBLE_trBLR_{0}_tdBLC2_lblBLCL", rowIdxBLRP);
                ((NodeBase<INode>)item.Value.Extension).NodeId = newNodeIdentifier;
            }
            return blacklistBLRPTblBLRPBLEBLRBLC2BLCLElement;
        }
        
        /// <summary>
        /// The base elements are built first and the main form second. OnAfterInitializeElements
        /// runs last, so it sees the finished element tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// The switch on CurrentPerspective has no cases, so this always returns null. Overrides
        /// can supply a placeholder value per key and perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> resultWrapper = null;
            switch (this.Model.CurrentPerspective)
            {
            }
            return resultWrapper;
        }
        
        /// <summary>
        /// Same shape as the value hook: with no cases it returns null for every key and
        /// perspective until overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> resultWrapper = null;
            switch (this.Model.CurrentPerspective)
            {
            }
            return resultWrapper;
        }
        
        /// <summary>
        /// Returns null for every perspective unless overridden, like the other placeholder hooks.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> resultWrapper = null;
            switch (this.Model.CurrentPerspective)
            {
            }
            return resultWrapper;
        }
        
        /// <summary>
        /// Resets every cached element field to null, so the fields hold no elements until they are
        /// assigned again. The elements are only dropped here, not disposed.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._frmMainFormTblMainTable = null;
            this._frmMainFormTblMainTableTrPTR = null;
            this._frmMainFormTblMainTableTrPTRTdPTC = null;
            this._spnPageTitle = null;
            this._trMsgR = null;
            this._trMsgRTdMsgC = null;
            this._imgIcon = null;
            this._spnMessageA = null;
            this._spnMessageB = null;
            this._lnkAlternateUpdloadEnd = null;
            this._spnMessageC = null;
            this._frmMainFormTblMainTableTrMRSP1 = null;
            this._frmMainFormTblMainTableTrMRSP1TdMRSP1 = null;
            this._frmMainFormTblMainTableTrMainR = null;
            this._frmMainFormTblMainTableTrMainRTdMainC = null;
            this._frmMainFormTblMainTableTrMainRTdMainCTblContentT = null;
            this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 = null;
            this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 = null;
            this._fdsFIFSP2Gen = null;
            this._fdsFIFSP2GenTblFIT = null;
            this._fdsFIFSP2GenTblFITTrFIR1 = null;
            this._fdsFIFSP2GenTblFITTrFIR1TdFIC1 = null;
            this._lblFileDescriptionLabel = null;
            this._fdsFIFSP2GenTblFITTrFIR1TdFIC2 = null;
            this._txtFileDescription = null;
            this._fdsFIFSP2GenTblFITTrFIR1TdFIC3 = null;
            this._fdsFIFSP2GenTblFITTrFIR2 = null;
            this._fdsFIFSP2GenTblFITTrFIR2TdFIC4 = null;
            this._lblMasterFileText = null;
            this._fdsFIFSP2GenTblFITTrFIR2TdFIC5 = null;
            this._flMasterFile = null;
            this._fdsFIFSP2GenTblFITTrFIR2TdFIC6 = null;
            this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 = null;
            this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 = null;
            this._fdsESIFSP2Gen = null;
            this._fdsESIFSP2GenTblESIT = null;
            this._fdsESIFSP2GenTblESITTrESIR1 = null;
            this._fdsESIFSP2GenTblESITTrESIR1TdESIC1 = null;
            this._chkHasSignature = null;
            this._fdsESIFSP2GenTblESITTrESIR1TdESIC2 = null;
            this._lblHasSignatureText = null;
            this._fdsESIFSP2GenTblESITTrESIR1TdESIC3 = null;
            this._trSignatureEmbebbedRow = null;
            this._trSignatureEmbebbedRowTdESIC4 = null;
            this._chkSignatureEmbebbed = null;
            this._trSignatureEmbebbedRowTdESIC5 = null;
            this._lblSignatureEmbebbedText = null;
            this._trSignatureEmbebbedRowTdESIC6 = null;
            this._trSignatureFileRow = null;
            this._trSignatureFileRowTdESIC7 = null;
            this._lblSignatureFileText = null;
            this._tdSignatureFilePlacer = null;
            this._flSignatureFile = null;
            this._trSignatureFileRowTdESIC9 = null;
            this._frmMainFormTblMainTableTrUPLButtonLine = null;
            this._frmMainFormTblMainTableTrUPLButtonLineTdUPLBLC1 = null;
            this._btnCancel = null;
            this._btnUpload = null;
            this._frmMainFormTblMainTableTrFER1 = null;
            this._frmMainFormTblMainTableTrFER1TdFEC1 = null;
            this._spnForSecurityReasonsNotAllFilesEGen = null;
            this._lnkFELP3Gen = null;
            this._frmMainFormTblMainTableTrSCPR2 = null;
            this._frmMainFormTblMainTableTrSCPR2TdSPCC2 = null;
            this._frmMainFormTblMainTableTrFER2 = null;
            this._frmMainFormTblMainTableTrFER2TdFEC3 = null;
            this._spnFileUploadBestPracticesGen = null;
            this._frmMainFormTblMainTableTrFER3 = null;
            this._tdBPracticesList = null;
            this._divBlacklist = null;
            this._divBlacklistHeader = null;
            this._divBlacklistHeaderTblUBCT = null;
            this._divBlacklistHeaderTblUBCTTrUBCR1 = null;
            this._divBlacklistHeaderTblUBCTTrUBCR1TdUBCC1 = null;
            this._lblFileExtensionBlacklistGen = null;
            this._divBlacklistHeaderTblUBCTTrUBCR1TdUBCC2 = null;
            this._imgUBCCloseP2Gen = null;
            this._divBlacklistTblBLRPTbl = null;
        }
        
        /// <summary>
        /// Empty hook. In storage mode Index calls it after ProcessIndexBoundArguments, so defaults
        /// set in an override come after the bound arguments.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        
        /// <summary>
        /// Empty hook. In storage mode Index calls it right after the model hooks and before the
        /// bound arguments are processed.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        
        /// <summary>
        /// Handles the posted upload form and shares the credit and meta-action gate with Index.
        /// </summary>
        public ActionResult UploadFile(FormCollection frmData)
        {
            // A model is created here only when model storage is disabled and no model exists.
            // With storage enabled, the current model is used as it is.
            if (((!this.ModelStorageEnabled) 
                        && (this.Model == null)))
            {
                base.InitializeModel(false, null);
            }
            // Posted values are written into the value nodes before any check, so a view
            // re-rendered after a failure shows what the user entered.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult stays the result when an AJAX request fails the credit or before-action
            // check, because no view is rendered in that case.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("DocumentOldAlternateUpload.UploadFile"))
            {
                if (this.ExecuteBeforeActionMetaAction("UploadFile"))
                {
                    result = this.UploadFileInternal(frmData);
                    this.ExecuteAfterActionMetaAction("UploadFile");
                    // Credits are charged only after a successful action. The key is prefixed with
                    // ScreenCode; for example, ScreenCode "S1" gives
                    // "S1.DocumentOldAlternateUpload.UploadFile".
                    if (this.IsActionSuccesful())
                    {
                        Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".DocumentOldAlternateUpload.UploadFile"), "DocumentOldAlternateUpload", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("UploadFile");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// By default this only re-renders the page with freshly built elements. Overrides supply
        /// the actual upload handling.
        /// </summary>
        protected virtual ActionResult UploadFileInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        /// <summary>
        /// Empty. UploadFile calls it right after applying the form data.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// Builds a model for the Index init action. Unlike Index, it passes _currentPerspective
        /// without substituting Default.
        /// </summary>
        protected override DocumentOldAlternateUploadModel CreateModel()
        {
            return new DocumentOldAlternateUploadModel(DocumentOldAlternateUploadInitActionEnum.Index, _currentPerspective);
        }
        
        /// <summary>
        /// Responds to GET only. The query-string arguments are bound to these parameters by MVC
        /// model binding.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string storageType, bool? saveToCompanyDocs, string[] customOwnerCodes, string[] customOwnerTypes)
        {
            // The arguments are kept in fields so that ProcessIndexBoundArguments, which is empty
            // here, or an override can read them later.
            _indexStorageType = storageType;
            _indexSaveToCompanyDocs = saveToCompanyDocs;
            _indexCustomOwnerCodes = customOwnerCodes;
            _indexCustomOwnerTypes = customOwnerTypes;
            // With storage enabled, every GET builds a new model in a fixed order: hook,
            // construct, hook, attributes, bound arguments, defaults, URL. When storage is
            // disabled, this method builds no model before IndexInternal.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A null perspective falls back to Default.
                this.Model = new DocumentOldAlternateUploadModel(DocumentOldAlternateUploadInitActionEnum.Index, ((this._currentPerspective ?? DocumentOldAlternateUploadPerspectiveEnum.Default)));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("DocumentOldAlternateUpload.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    // IndexInternal does the model initialization and rendering; the credit charge
                    // below depends on IsActionSuccesful after that.
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".DocumentOldAlternateUpload.Index"), "DocumentOldAlternateUpload", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        result = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    result = this.View(ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Initializes the model, then renders the view unless a redirect has begun.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();
            // If initialization started a redirect, no view is rendered and an EmptyResult is
            // returned.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // When AvoidInitializingElements is set, the view is rendered without building
            // elements or view actions.
            if ((!this.AvoidInitializingElements))
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(ViewName, this.Model);
        }
        
        protected virtual void ProcessIndexBoundArguments()
        {
        }
        
        /// <summary>
        /// Builds a relative link with no leading slash. The enum is formatted by name; for
        /// example, the Default perspective gives
        /// "Documents/DocumentOldAlternateUpload/Index?Perspective=Default".
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Documents/DocumentOldAlternateUpload/Index");
            builder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return builder.ToString();
        }
        
        /// <summary>
        /// Only a model created for the Index init action yields a link. A null model or any other
        /// init action gives null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            if (((this.Model != null) 
                        && (this.Model.InitAction
                        == Models.DocumentOldAlternateUploadInitActionEnum.Index)))
            {
                result = this.GetIndexHyperLink();
            }
            return result;
        }
        
        /// <summary>
        /// A null model yields the page id, but a model whose perspective is not Default yields
        /// null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if ((this.Model != null))
            {
                if ((this.Model.CurrentPerspective
                            == Models.DocumentOldAlternateUploadPerspectiveEnum.Default))
                {
                    result = "77001223";
                }
            }
            else
            {
                result = "77001223";
            }
            return result;
        }
        
        /// <summary>
        /// Unlike GetPageId, a null model gives null here. The package id is returned only for a
        /// model whose perspective is Default.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if (((this.Model != null) 
                        && (this.Model.CurrentPerspective
                        == Models.DocumentOldAlternateUploadPerspectiveEnum.Default)))
            {
                result = "documents.77001223";
            }
            return result;
        }
        
        /// <summary>
        /// When AvoidCallingInitTransaction is set, the service is not called and the model is left
        /// as it is.
        /// </summary>
        protected override void InitModelInternal()
        {
            if ((!this.AvoidCallingInitTransaction))
            {
                CommonLibrary.Services.Contracts.Documents.InitDocumentOldAlternateUploadModelResponseMessage initResponseMessage = null;
                // The using block disposes the service client before FillModel runs. The response
                // is already held in initResponseMessage by then.
                using (CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient client = new CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient())
                {
                    CommonLibrary.Services.Contracts.Documents.InitDocumentOldAlternateUploadModelRequestMessage initRequestMessage = new CommonLibrary.Services.Contracts.Documents.InitDocumentOldAlternateUploadModelRequestMessage(this.CurrentUserContext);
                    // FillInitModelRequestMessage lets the request be extended before it is sent.
                    this.FillInitModelRequestMessage(initRequestMessage);
                    initResponseMessage = client.InitDocumentOldAlternateUploadModel(initRequestMessage);
                }
                this.FillModel(initResponseMessage);
                // CurrentPageName is set from the screen label for ScreenCode after the response
                // has been applied to the model.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, ""));
            }
        }
    }
}
