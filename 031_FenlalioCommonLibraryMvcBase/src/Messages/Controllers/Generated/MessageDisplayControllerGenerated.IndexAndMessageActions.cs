/*
 * Serves the message display page as an MVC controller base in which every public GET action
 * follows one pattern: a before-action meta check named after the action, then its Internal
 * method, then an after-action meta check. When the before-action check fails, a failure message
 * is recorded and only non-Ajax requests get the view rendered; Ajax requests get an empty result.
 * Index is the only action that rebuilds the model: it parks its query arguments in fields,
 * creates a fresh model, copies the arguments into it and then lets IndexInternal initialize and
 * render the page. GetHyperLink, GetPageId and GetPackageId read the model's init action and
 * perspective to produce the page link and identifiers.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    /// <summary>
    /// Base Message Display Controller - generated
    /// Do not modifiy 
    /// </summary>
    public abstract partial class MessageDisplayControllerGenerated : AlneDexMVCControllerBase<MessageDisplayModel>
    {
        #region Initialization Members

        /// <summary>
        /// Sets the form, table, row, cell, toolbar and control element fields back to null, one
        /// field per page element. It is virtual, so a derived controller can override it to clear
        /// further fields of its own.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;

            this._frmMainFormTblMainTable = null;

            this._frmMainFormTblMainTableTrRow1 = null;

            this._frmMainFormTblMainTableTrRow1TdCell1 = null;

            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;

            this._btnReply = null;

            this._btnReplyAll = null;

            this._btnprint = null;

            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;

            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;

            this._divWarningPanelDownloadAll = null;

            this._arfCheckDownloadAutoRefresh = null;

            this._tblWarningTable = null;

            this._tblWarningTableTrWarningRow1 = null;

            this._tblWarningTableTrWarningRow1TdWarningRow1Cell1 = null;

            this._imgWarningP2Gen = null;

            this._tblWarningTableTrWarningRow1TdWarnigRow1Cell2 = null;

            this._spnWarningMessage1 = null;

            this._spnSpace = null;

            this._frmMainFormTblMainTableTrRow3 = null;

            this._frmMainFormTblMainTableTrRow3TdCell1 = null;

            this._fdsMessageAreaDetails = null;

            this._fdsMessageAreaDetailsTblMessage = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetails = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1TdCell1 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1TdCell1CtzSignatureCommunity = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11TdCell1 = null;

            this._lblProcedureReferenceLabel = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11TdCell2 = null;

            this._lnkProcedureReferenceLink = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11TdCell3 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYear = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYearTdCell1 = null;

            this._lblAppYear = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYearTdCell2 = null;

            this._lnkAppYearLink = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYearTdCell3 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12TdCell1 = null;

            this._lblProcedureDescriptionLabel = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12TdCell2 = null;

            this._txtProcedureDescriptionGen = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12TdCell3 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2TdCell1 = null;

            this._lblMessageFromCompanyLabel = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2TdCell2 = null;

            this._txtMessageFromCompany = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2TdCell3 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3TdCell1 = null;

            this._lblMessageFromUserLabel = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3TdCell2 = null;

            this._txtMessageFromUser = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3TdCell3 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10TdCell1 = null;

            this._lblMessageDateLabel = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10TdCell2 = null;

            this._dtmbMessageDateGen = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10TdCell3 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6TdCell1 = null;

            this._lblToGen = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6TdCell2 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6TdCell3 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4TdCell1 = null;

            this._lblMessageReferenceLabel = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4TdCell2 = null;

            this._txtMessageReferenceGen = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4TdCell3 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5TdCell1 = null;

            this._lblMessageTypeLabel = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5TdCell2 = null;

            this._spnMessageType = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5TdCell3 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8TdCell1 = null;

            this._lblMessageSubjectLabel = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8TdCell2 = null;

            this._txtMessageSubjectGen = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8TdCell3 = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellSignature = null;

            this._fdsMessageAreaDetailsTblMessageTrRow1TdCellSignatureCtzSignature = null;

            this._fdsMessageAreaDetailsTblMessageAttachments = null;

            this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow1 = null;

            this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1 = null;

            this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1DivSeparator = null;

            this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1DivSeparatorLitSpacer = null;

            this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1Brkbr1 = null;

            this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow2 = null;

            this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow2TdCell1 = null;

            this._spnAttachmentsGen = null;

            this._fdsMessageAreaDetailsTblMessageAttachmentsTrRow2TdCell2 = null;

            this._tblAttachmentTable = null;

            this._tblAttachmentTableTrTitleRow = null;

            this._tblAttachmentTableTrTitleRowTdDocumentDescriptionCell = null;

            this._spnDocumentGen = null;

            this._tblAttachmentTableTrTitleRowTdDocumentNameCell = null;

            this._spnDocumentNameGen = null;

            this._tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell = null;

            this._spnSignatureInfoGen = null;

            this._tblAttachmentTableTrTitleRowTdDocumentDetailLinkCell = null;

            this._spnDocumentDetailLinkGen = null;

            this._divActionsDiv = null;

            this._btnCopyAttachmentsButton = null;

            this._btnDownloadAllAttachmentsButton = null;

            this._trRowAddQuestion = null;

            this._tdRowAddQuestionCell1 = null;

            this._chkRowAddQuestionCk = null;

            this._tdRowAddQuestionCell2 = null;

            this._spnRowAddQuestionSpan = null;

            this._trRowAddQuestionTdCell3 = null;

            this._fdsMessageBodyWrapper = null;

            this._fdsMessageBodyWrapperFdsMessageBodyFieldSet = null;

            this._fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTable = null;

            this._fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTableTrRow0 = null;

            this._fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTableTrRow0TdCell1 = null;

            this._divMessageBodyArea = null;

            this._txaMessageBody = null;

            this._fdsMessageQuestions = null;

            this._tblTableQuestionsAux = null;

            this._trTableQuestionsRowAux = null;

            this._tdTableQuestionsCell1Aux = null;

            this._tblTableQuestions = null;

            this._trTableQuestionsHeaderRow1 = null;

            this._tdTableQuestionsRow1Cell1 = null;

            this._spnTableQuestionsRow1TypeSpan = null;

            this._tdTableQuestionsRow1Cell2 = null;

            this._spnTableQuestionsRow1DescriptionSpan = null;

            this._brkTableQuestionsRow1Cell2Br1 = null;

            this._spnTableQuestionsRow2DescriptionSpan = null;

            this._tdTableQuestionsRow1Cell3 = null;

            this._spnTableQuestionsRow1ReplySpan = null;

            this._tdTableQuestionsRow1Cell4 = null;

            this._tdTableQuestionsCell2Aux = null;

            this._frmMainFormTblMainTableTrRow4 = null;

            this._frmMainFormTblMainTableTrRow4TdCell1 = null;

            this._btnMessageDisplayClose = null;
        }

        /// <summary>
        /// Perform default value initialization
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Initialize the model attributes
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Receivers gets a new empty node tree. The assignment has to come before
            // InitializeChildNodes, which runs on this new instance. In Index this method runs
            // after the model is constructed and before the bound arguments are copied in, so the
            // tree exists before any later step touches the model.
            this.Model.Receivers.Value = new NodeBase<MessageRecipientModelValueNode>();

            this.Model.Receivers.Value.InitializeChildNodes(); ;
        }
        #endregion

        #region Form Events

        /// <summary>
        /// Does nothing here. It is public and virtual, so a derived controller can override it to
        /// copy posted main form values from the FormCollection into the model.
        /// </summary>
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
        /// Overrided method for Model initiatialization
        /// </summary>
        /// <returns></returns>
    
        protected override MessageDisplayModel CreateModel()
        {
            /* Init MessageDisplayModel Model  */
            return new MessageDisplayModel(MessageDisplayInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Main Action to display and Initialize the Page elements
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(long? id, long? messageBoxId, string opDossierUniqueIdentifier, string buyerDossierUniqueIdentifier, string contractNoticeUniqueIdentifier, bool? showDownloadDocument)
        { 
            // The arguments are stored in fields first because ProcessIndexBoundArguments reads
            // these fields, not the parameters, and it runs later inside the model storage block.
            // Storing them before the check also keeps them available when model storage is
            // disabled.
            _indexId = id;
            _indexMessageBoxId = messageBoxId;
            _indexOpDossierUniqueIdentifier = opDossierUniqueIdentifier;
            _indexBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            _indexContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier;
            _indexShowDownloadDocument = showDownloadDocument;
            // With model storage enabled, any model from an earlier request is replaced. The fixed
            // order is: hook before instantiation, construction, hook after instantiation,
            // attribute setup, bound arguments, defaults, and finally the context URL. When
            // storage is disabled, none of this runs and the action works on whatever Model
            // already holds.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Constructs the model the same way CreateModel does, with the Index init action
                // and the controller's current perspective. GetHyperLink later relies on this init
                // action to decide whether an index link can be built.
                Model = new MessageDisplayModel(MessageDisplayInitActionEnum.Index, _currentPerspective);
    
                AfterModelInstanciation();
    
                // Attributes must be set up before the bound arguments are copied, so that
                // Receivers exists before later steps use the model.
                InitializeModelAttributes();
    
                ProcessIndexBoundArguments();
    
                // Runs after the bound arguments are copied. It is empty in this class, but an
                // override here would run last and could overwrite values that came from the query
                // string.
                SetModelDefaultValues();
    
                // Runs after the model holds the bound arguments, so any URL it derives from the
                // model reflects the current request.
                UpdateCurrentContextUrl();
            }
    
            // Stays an EmptyResult when the before-action check fails on an Ajax request, because
            // only the non-Ajax branch replaces it with a view.
            ActionResult executionResult = new EmptyResult();
            // The string passed to both meta actions must match the action name. IndexInternal and
            // the after-action meta action run only when the before-action meta action returns
            // true.
            if (ExecuteBeforeActionMetaAction("Index"))
            {
                executionResult = IndexInternal();
                ExecuteAfterActionMetaAction("Index");
            }
            else
            {
                // On failure the after-action meta action is skipped. For a normal request the
                // elements are still initialized, so the view can render with the failure message,
                // although IndexInternal and InitModel never ran.
                AddExecuteBeforeActionFailedMessage("Index");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            return executionResult;
        }

		/// <summary>
		/// Calls InitModel first and checks IsRequestBeingRedirected immediately afterwards, so a
		/// redirect started during model initialization returns an empty result without building
		/// elements or a view. Otherwise it renders ViewName with the model.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
            InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
            // When AvoidInitializingElements is true, the view is rendered without
            // InitializeElements or InitializeViewActions being called here.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
		}
        #region Action Bound Arguments Methods

        /// <summary>
        /// Copies five of the stored Index arguments into the model's value wrappers. A query
        /// parameter that was absent arrives as null and is stored as null, which presumably leaves
        /// the matching wrapper's HasValue false when the link is built.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            Model.MessageBoxId.Value = _indexMessageBoxId;
            Model.OpDossierUniqueIdentifier.Value = _indexOpDossierUniqueIdentifier;
            Model.BuyerDossierUniqueIdentifier.Value = _indexBuyerDossierUniqueIdentifier;
            Model.ContractNoticeUniqueIdentifier.Value = _indexContractNoticeUniqueIdentifier;
            Model.ShowDownloadDocument.Value = _indexShowDownloadDocument;
        }

        /// <summary>
        /// Builds a relative link back to Index from the model, not from the original request.
        /// Example: with only MessageBoxId set, the result has the form
        /// Messages/MessageDisplay/Index?Perspective=…&amp;MessageBoxId=…, and wrappers without a
        /// value are left out.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb = new StringBuilder("Messages/MessageDisplay/Index");

            // Perspective is always written first and carries the only '?', so the link always has
            // a query string even when no other value is set.
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // first starts false and is only ever set to false again, so each following parameter
            // is joined with '&'. That is the right separator, because Perspective already opened
            // the query string.
            bool first=false;
            // Parameters are appended in a fixed order, and only when their wrapper HasValue is
            // true. Each wrapper object is formatted through AppendFormat, so the text written is
            // whatever that wrapper's string form produces.
            if (Model.MessageBoxId.HasValue)
            {
                sb.Append(first==true ? '?' : '&');
                sb.AppendFormat("MessageBoxId={0}", Model.MessageBoxId);
                first = false;
            }
            if (Model.OpDossierUniqueIdentifier.HasValue)
            {
                sb.Append(first==true ? '?' : '&');
                sb.AppendFormat("OpDossierUniqueIdentifier={0}", Model.OpDossierUniqueIdentifier);
                first = false;
            }
            if (Model.BuyerDossierUniqueIdentifier.HasValue)
            {
                sb.Append(first==true ? '?' : '&');
                sb.AppendFormat("BuyerDossierUniqueIdentifier={0}", Model.BuyerDossierUniqueIdentifier);
                first = false;
            }
            if (Model.ContractNoticeUniqueIdentifier.HasValue)
            {
                sb.Append(first==true ? '?' : '&');
                sb.AppendFormat("ContractNoticeUniqueIdentifier={0}", Model.ContractNoticeUniqueIdentifier);
                first = false;
            }
            if (Model.ShowDownloadDocument.HasValue)
            {
                sb.Append(first==true ? '?' : '&');
                sb.AppendFormat("ShowDownloadDocument={0}", Model.ShowDownloadDocument);
                first = false;
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns a link only when a model exists and its InitAction has underlying value 0. Every
        /// other case returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperlink = null;
            if(Model != null && (int)Model.InitAction == 0)
            {
                hyperlink = GetIndexHyperLink();
            }
            return hyperlink;
        }

        /// <summary>
        /// Chooses a fixed page id from the perspective. Underlying value 0 and a missing model
        /// both give "77000358", DisplayMessage gives "77000367", and any other perspective gives
        /// null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageid = null;
            if(Model != null)
            {

                if((int)Model.CurrentPerspective == 0)
                {
                    pageid = "77000358";
                }

                else if (Model.CurrentPerspective == MessageDisplayPerspectiveEnum.DisplayMessage)
                {
                    pageid = "77000367";
                }
            }
            else
            {
                // Without a model the id matches the perspective-0 case, so a page id is still
                // returned before a model exists.
                pageid = "77000358";
            }
            return pageid;
        }

        /// <summary>
        /// Mirrors GetPageId with "messages." in front of the same ids. The difference is that a
        /// missing model, or a perspective that matches neither branch, yields null.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageid = null;
            if (Model != null)
            {
                if ((int)Model.CurrentPerspective == 0)
                {
                    packageid = "messages.77000358";
                }

                else if (Model.CurrentPerspective == MessageDisplayPerspectiveEnum.DisplayMessage)
                {
                    packageid = "messages.77000367";
                }
            }
            // Null is returned here when Model is null, unlike GetPageId, which falls back to the
            // perspective-0 id in that case.
            return packageid;
        }

        #endregion

        /// <summary>
        /// Method to Download a file from the given exposed URL
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadFile(long? documentId)
        { 
            // The document id is kept only in this field. ProcessDownloadFileBoundArguments is
            // empty in this class, so the id reaches the model only if a derived override copies
            // it.
            _downloadFileDocumentId = documentId;
            // Unlike Index, no new model is created here. Only the bound-argument hook and the
            // context URL update run, against the existing Model.
            if (ModelStorageEnabled)
            {
                ProcessDownloadFileBoundArguments();
    
                UpdateCurrentContextUrl();
            }
    
            // Uses the same gate as Index: on failure, an Ajax request gets an empty result and
            // any other request gets the view with the failure message.
            ActionResult executionResult = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("DownloadFile"))
            {
                executionResult = DownloadFileInternal();
                ExecuteAfterActionMetaAction("DownloadFile");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("DownloadFile");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            return executionResult;
        }

		/// <summary>
		/// Initializes elements and view actions and renders ViewName with the current model.
		/// Nothing in this class uses the document id, so any file result would have to come from
		/// an override.
		/// </summary>
		protected virtual ActionResult DownloadFileInternal()
		{
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
		}
        #region Action Bound Arguments Methods

        /// <summary>
        /// Empty hook that runs only when model storage is enabled, before UpdateCurrentContextUrl.
        /// </summary>
        protected virtual void ProcessDownloadFileBoundArguments()
        {
        }

        #endregion

        /// <summary>
        /// Main Action to display and Initialize the Page elements
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Reply()
        { 
    
            // Takes no arguments and skips the model-storage step, so Reply works on the Model
            // already held by the controller.
            ActionResult executionResult = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("Reply"))
            {
                executionResult = ReplyInternal();
                ExecuteAfterActionMetaAction("Reply");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("Reply");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            return executionResult;
        }

		/// <summary>
		/// Renders the page view with freshly initialized elements and view actions. It is virtual,
		/// so a derived controller can return a different result.
		/// </summary>
		protected virtual ActionResult ReplyInternal()
		{
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
		}
        /// <summary>
        /// Main Action to display and Initialize the Page elements
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ReplyAll()
        { 
    
            // Same flow as Reply, with "ReplyAll" as the meta action name for both the before and
            // after checks.
            ActionResult executionResult = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("ReplyAll"))
            {
                executionResult = ReplyAllInternal();
                ExecuteAfterActionMetaAction("ReplyAll");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("ReplyAll");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            return executionResult;
        }

		/// <summary>
		/// Initializes elements before view actions and then renders ViewName. Every Internal
		/// method in this class that renders the page keeps this order.
		/// </summary>
		protected virtual ActionResult ReplyAllInternal()
		{
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
		}
        /// <summary>
        /// Main Action to display and Initialize the Page elements
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult MessageDisplayClose()
        { 
    
            // Follows the shared gate, but on success the result comes from CloseModal instead of
            // a rendered view.
            ActionResult executionResult = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("MessageDisplayClose"))
            {
                executionResult = MessageDisplayCloseInternal();
                ExecuteAfterActionMetaAction("MessageDisplayClose");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("MessageDisplayClose");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            return executionResult;
        }

		/// <summary>
		/// Returns CloseModal directly, without initializing elements or view actions, because no
		/// page view is rendered on this path.
		/// </summary>
		protected virtual ActionResult MessageDisplayCloseInternal()
		{
            return CloseModal();
		}
        /// <summary>
        /// Main Action to display and Initialize the Page elements
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Print()
        { 
    
            // Same gated flow with "Print" as the meta action name. A failed check on a normal
            // request still renders the page view.
            ActionResult executionResult = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("Print"))
            {
                executionResult = PrintInternal();
                ExecuteAfterActionMetaAction("Print");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("Print");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            return executionResult;
        }

		/// <summary>
		/// Renders the same ViewName as the other actions, so any print-specific output depends on
		/// an override or on the view itself.
		/// </summary>
		protected virtual ActionResult PrintInternal()
		{
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
		}
        /// <summary>
        /// Main Action to display and Initialize the Page elements
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Redirect()
        { 
    
            // Same gated flow with "Redirect" as the meta action name.
            ActionResult executionResult = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("Redirect"))
            {
                executionResult = RedirectInternal();
                ExecuteAfterActionMetaAction("Redirect");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("Redirect");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            return executionResult;
        }

		/// <summary>
		/// Returns View(ViewName, Model) after initializing elements and view actions, the same as
		/// Reply and Print.
		/// </summary>
		protected virtual ActionResult RedirectInternal()
		{
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
		}
        /// <summary>
        /// Main Action to display and Initialize the Page elements
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RedirectToAPP()
        { 
    
            // Same gated flow with "RedirectToAPP" as the meta action name, which must match the
            // name the meta action handlers expect.
            ActionResult executionResult = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("RedirectToAPP"))
            {
                executionResult = RedirectToAPPInternal();
                ExecuteAfterActionMetaAction("RedirectToAPP");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RedirectToAPP");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            return executionResult;
        }

		/// <summary>
		/// Renders the page view exactly like RedirectInternal. It is virtual so a derived
		/// controller can supply its own result.
		/// </summary>
		protected virtual ActionResult RedirectToAPPInternal()
		{
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
		}
        /// <summary>
        /// Main Action to display and Initialize the Page elements
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CopyAttachmentsToReply()
        { 
    
            // Same gated flow with "CopyAttachmentsToReply" as the meta action name.
            ActionResult executionResult = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("CopyAttachmentsToReply"))
            {
                // The after-action meta action runs only after CopyAttachmentsToReplyInternal
                // returns normally. An exception thrown there skips it.
                executionResult = CopyAttachmentsToReplyInternal();
                ExecuteAfterActionMetaAction("CopyAttachmentsToReply");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("CopyAttachmentsToReply");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            return executionResult;
        }
        #endregion
    }
}
