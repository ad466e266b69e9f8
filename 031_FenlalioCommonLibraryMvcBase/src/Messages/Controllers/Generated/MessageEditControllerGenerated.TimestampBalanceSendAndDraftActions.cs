/*
 * Handles the message edit screen's actions for checking the timestamp balance (alone or before
 * signing and sending), sending, and saving a draft, plus helpers that reset element fields and
 * build the model's sub-model containers. Each public action runs the same sequence: create the
 * model if needed, copy posted form values into it, update the norm, and check the action's
 * credit. It then runs the before-meta-action, the overridable internal action and the
 * after-meta-action, and charges the view credit only if the action reports success. Send and
 * SaveAsDraft first validate the model and a set of nodes, and they stop early when that fails.
 * The protected virtual Internal methods and the two validation hooks are the points a derived
 * controller overrides.
 */
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    public abstract partial class MessageEditControllerGenerated : AlneDexMVCControllerBase<MessageEditModel>
    {
        #region Element clean method

        /// <summary>
        /// CleanElements
        /// </summary>
        protected virtual void CleanElements()
        {
            #region Main

            // Sets every element field listed here to null, grouped by the same regions as the
            // page layout (main form and details, the MButtons toolbar, then the modal dialogs).
            // After this runs, code that reads any of these fields sees null until something
            // assigns them again.
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrRow1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
            // _btnSaveDraft, _btnSend and _btnSignAndSend are separate fields from the
            // _trMButtons...BtnSaveDraft/BtnSend/BtnSignAndSend fields cleared further down, so
            // each pair has to be cleared on its own.
            _btnSaveDraft = null;
            _btnSend = null;
            _btnSignAndSend = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;


            #region Details

            // The details region covers the sender rows, recipients, public-message checkbox,
            // message type, subject, attachment buttons and table, template selector, body editor,
            // questions table and the hidden fields row.
            _frmMainFormTblMainTableTrRow3 = null;
            _frmMainFormTblMainTableTrRow3TdCell1 = null;

            _fdsMessageDetails = null;
            _fdsMessageDetailsTblMessageTable = null;
            _trrowFromCompany = null;
            _tdcellFromCompanyLabel = null;
            _spnfromCompanyLabel = null;
            _tdcellFromCompanyField = null;
            _spnfromCompanyField = null;
            _trrowFromCompanyTdCell3 = null;
            _trrowFromUser = null;
            _tdcellFromUserLabel = null;
            _spnfromUserLabel = null;
            _tdcellFromUserField = null;
            _spnfromUserField = null;
            _trrowFromUserTdCell3 = null;
            _fdsMessageDetailsTblMessageTableTrRow3 = null;
            _fdsMessageDetailsTblMessageTableTrRow3TdCell1 = null;
            _spnToGen = null;
            _fdsMessageDetailsTblMessageTableTrRow3TdCell2 = null;
            _fdsMessageDetailsTblMessageTableTrRow3TdCell3 = null;
            _fdsMessageDetailsTblMessageTableTrCreatePublicMessageRow = null;
            _fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell1 = null;
            _spnMakeOriginalMessagePublicLabel = null;
            _fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell2 = null;
            _chkMakeOriginalMessagePublicCheckbox = null;
            _fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell3 = null;
            _fdsMessageDetailsTblMessageTableTrRow2 = null;
            _fdsMessageDetailsTblMessageTableTrRow2TdCell1 = null;
            _spnMessageTypeGen = null;
            _fdsMessageDetailsTblMessageTableTrRow2TdCell2 = null;
            _spnMessageType = null;
            _fdsMessageDetailsTblMessageTableTrRow2TdCell3 = null;
            _fdsMessageDetailsTblMessageTableTrRow5 = null;
            _fdsMessageDetailsTblMessageTableTrRow5TdCell1 = null;
            _lblSubjectGen = null;
            _fdsMessageDetailsTblMessageTableTrRow5TdCell2 = null;
            _txtMessageSubject = null;
            _fdsMessageDetailsTblMessageTableTrRow5TdCell3 = null;
            _fdsMessageDetailsTblMessageTableTrRow4 = null;
            _fdsMessageDetailsTblMessageTableTrRow4TdCell1 = null;
            _fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparator = null;
            _fdsMessageDetailsTblMessageTableTrRow4TdCell1DivSeparatorLitSpacer = null;
            _fdsMessageDetailsTblMessageTableTrRow4TdCell1Brkbr1 = null;
            _fdsMessageDetailsTblMessageTableTrRow6 = null;
            _fdsMessageDetailsTblMessageTableTrRow6TdCell1 = null;
            _spnAttachmentsGen = null;
            _fdsMessageDetailsTblMessageTableTrRow6TdCell2 = null;
            _btnCreateDocumentPopup = null;
            _btnSelectFromCompanyDocsGen = null;
            _btnDeleteAttachments = null;
            _fdsMessageDetailsTblMessageTableTrRow6TdCell3 = null;
            _fdsMessageDetailsTblMessageTableTrRow7 = null;
            _fdsMessageDetailsTblMessageTableTrRow7TdCell1 = null;
            _fdsMessageDetailsTblMessageTableTrRow7TdCell2 = null;
            _tblAttachmentTable = null;
            _tblAttachmentTableTrTitleRow = null;
            _tblAttachmentTableTrTitleRowTdDocumentDescriptionCell = null;
            _spnDocumentGen = null;
            _tblAttachmentTableTrTitleRowTdDocumentNameCell = null;
            _spnDocumentNameGen = null;
            _tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell = null;
            _spnSignatureInfoGen = null;
            _tblAttachmentTableTrTitleRowTdRemoveDocumentCell = null;
            _fdsMessageBodyWrapper = null;
            _fdsMessageBodyWrapperTblMessageTemplate = null;
            _fdsMessageBodyWrapperTblMessageTemplateTrRow1 = null;
            _fdsMessageBodyWrapperTblMessageTemplateTrRow1TdCell1 = null;
            _spnMessageTemplateGen = null;
            _fdsMessageBodyWrapperTblMessageTemplateTrRow1TdCell2 = null;
            _selSelectMessageTemplate = null;
            _fdsMessageBodyWrapperTblMessageTemplateTrRow1TdCell3 = null;
            _fdsMessageBodyWrapperDivMessageBodyArea = null;
            _rtxaMessageBody = null;
            _fdsMessageQuestions = null;
            _tblTableQuestions = null;
            _trTableQuestionsHeaderRow1 = null;
            _tdTableQuestionsRow1Cell1 = null;
            _spnTableQuestionsRow1TypeSpan = null;
            _tdTableQuestionsRow1Cell2 = null;
            _spnTableQuestionsRow1DescriptionSpan = null;
            _brkTableQuestionsRow1Cell2Br1 = null;
            _spnTableQuestionsRow2DescriptionSpan = null;
            _tdTableQuestionsRow1Cell3 = null;
            _tdTableQuestionsRow1Cell4 = null;
            _spnTableQuestionsRow1ReplySpan = null;
            _tdTableQuestionsRow1Cell5 = null;
            _cmTableQuestionsRow1Options = null;
            _tdTableQuestionsRow1Cell6 = null;
            _frmMainFormTblMainTableTrHiddenFieldsRow = null;
            _frmMainFormTblMainTableTrHiddenFieldsRowTdHiddenFieldsCell = null;
            _hdnFinalizeSignSend = null;
            _hdnSignatureInput = null;
            _hdnFileNameToSign = null;
            _hdnSignatureOutput = null;
            _hdnSignAndSendAction = null;
            _hdnCallCheckImportFile = null;
            _hdnCallImportFile = null;
            _hdnImportFileID = null;
            _frmMainFormTblMainTableTrRow4 = null;
            _frmMainFormTblMainTableTrRow4TdCell1 = null;

            #endregion

            #endregion


            #region MButtons

            // Toolbar placeholder row and its own copies of the draft, send, sign-and-send, close
            // and back controls.
            _trMButtons = null;
            _trMButtonsTdCell1 = null;
            _trMButtonsTdCell1TbToolBarPlaceHolder = null;
            _trMButtonsTdCell1TbToolBarPlaceHolderBtnSaveDraft = null;
            _trMButtonsTdCell1TbToolBarPlaceHolderBtnSend = null;
            _trMButtonsTdCell1TbToolBarPlaceHolderBtnSignAndSend = null;
            _trMButtonsTdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
            _trMButtonsTdCell1TbToolBarPlaceHolderLnkBack = null;

            #endregion

            #region Modals

            // Three modal dialogs: timestamp balance confirmation (content span plus confirm
            // button), timestamp balance error (content span only), and import warning (message,
            // continuation text, cancel and confirm buttons).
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
            _mdboxImportWarningDialog = null;
            _mdboxImportWarningDialogTblmodalContentTable = null;
            _mdboxImportWarningDialogTblmodalContentTableTrrow1 = null;
            _mdboxImportWarningDialogTblmodalContentTableTrrow1Tdcell1 = null;
            _mdboxImportWarningDialogTblmodalContentTableTrrow1Tdcell1DivWarning1 = null;
            _mdboxImportWarningDialogTblmodalContentTableTrrow2 = null;
            _mdboxImportWarningDialogTblmodalContentTableTrrow2Tdcell1 = null;
            _spnImportWarningMessage = null;
            _mdboxImportWarningDialogTblmodalContentTableTrrow2Tdcell1Brkbrkline = null;
            _spnImportWarningCont = null;
            _btnImportWarningCancelDialogModal = null;
            _btnImportWarningConfirmDialogModal = null;

            #endregion
        }

        #endregion


        #region Set model default values method

        /// <summary>
        /// Set model default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        #endregion


        #region Initialize model attributes method

        /// <summary>
        /// Initializes the model and all attributes of the model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Sub models
            this.Model.Receivers.Value = new NodeBase<MessageRecipientModelValueNode>();
            // Each container is assigned to its Value before InitializeChildNodes is called on
            // that same new instance. Swapping the two lines would call InitializeChildNodes on
            // whatever object Value held before. Receivers and the two classification lists each
            // get their own NodeBase, so filtered and unfiltered entries never share a container.
            this.Model.Receivers.Value.InitializeChildNodes();
            this.Model.DocClassificationEntries.Value = new NodeBase<DocClassificationEntryModelValueNode>();
            this.Model.DocClassificationEntries.Value.InitializeChildNodes();
            this.Model.FilteredDocClassificationEntries.Value = new NodeBase<DocClassificationEntryModelValueNode>();
            this.Model.FilteredDocClassificationEntries.Value.InitializeChildNodes();
        }

        #endregion


        #region Check timestamp balance page action result (Produces page with result of the action)

        /// <summary>
        /// CheckTimestampBalance action handler.
        /// </summary>
        /// <param name="frmData">frmData</param>
        /// <returns>ActionResult</returns>
        public ActionResult CheckTimestampBalance(FormCollection frmData)
        {
            // The model is created here only when model storage is off and no model exists yet.
            // With storage on, a null model is left as it is, and the calls below then use
            // this.Model directly.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                // Initialize model if not initialized before, only if model storage is disabled
                this.InitializeModel(false, null, null, null);
            }

            // Posted values are applied before the credit and meta-action checks, so the view
            // rendered on a failed check shows what the user submitted.
            this.UpdateValueNodes(frmData);

            // Update NORM
            this.MainFormUpdateReferenceDataVersionNorm();

            // EmptyResult is the fallback. For an Ajax request that fails the credit or
            // before-action check, no branch replaces it, and the caller gets an empty response
            // while the messages stay on the model.
            ActionResult result = new EmptyResult();
            // The credit check uses the key "MessageEdit.CheckTimestampBalance" without the screen
            // code. The charge below prefixes ScreenCode, so with ScreenCode "ABC" the charged key
            // becomes "ABC.MessageEdit.CheckTimestampBalance".
            if (this.HasCreditsToPerformAction("MessageEdit.CheckTimestampBalance"))
            {
                if (this.ExecuteBeforeActionMetaAction("CheckTimestampBalance"))
                {
                    // Order is internal action, then after-meta-action, then the success check.
                    // The after-meta-action runs whether or not the internal action succeeded, and
                    // the credit is charged only when IsActionSuccesful returns true afterwards.
                    result = this.CheckTimestampBalanceInternal(frmData);
                    this.ExecuteAfterActionMetaAction("CheckTimestampBalance");
                    if (this.IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MessageEdit.CheckTimestampBalance", "MessageEdit", "CommonLibrary");
                }
                else
                {
                    // A failed before-action check adds its message and skips both the internal
                    // action and the after-meta-action, so nothing is charged. Only non-Ajax
                    // requests get the page re-rendered with that message.
                    this.AddExecuteBeforeActionFailedMessage("CheckTimestampBalance");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // With too few credits, none of the meta-actions or the internal action run. The
                // insufficient-credits message is added, and only a non-Ajax request gets the page
                // back.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            // Returns either the internal action's result, a re-rendered view, or the empty
            // fallback for Ajax failures.
            return result;
        }


        /// <summary>
        /// Check timestamp balance internal action.
        /// </summary>
        /// <param name="frmData">frmData</param>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult CheckTimestampBalanceInternal(FormCollection frmData)
        {
            // The default implementation only re-renders the edit view with the current model,
            // calling InitializeElements first as every rendering path in this class does. An
            // override supplies the actual balance check.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }

        #endregion

        #region Check timestamp balance sign and send page action result (Produces page with result of the action)

        /// <summary>
        /// CheckTimestampBalanceSignAndSend action handler.
        /// </summary>
        /// <param name="frmData">frmData</param>
        /// <returns>ActionResult</returns>
        public ActionResult CheckTimestampBalanceSignAndSend(FormCollection frmData)
        {
            // Same sequence as CheckTimestampBalance, but with its own action name. The name is
            // used in the credit key, the meta-action calls and the failure message, so the two
            // checks are counted and charged separately.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                // Initialize model if not initialized before, only if model storage is disabled
                this.InitializeModel(false, null, null, null);
            }

            this.UpdateValueNodes(frmData);

            // Update NORM
            this.MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();
            // The credit check key is "MessageEdit.CheckTimestampBalanceSignAndSend", and the
            // charge below uses the same text prefixed with ScreenCode and a dot.
            if (this.HasCreditsToPerformAction("MessageEdit.CheckTimestampBalanceSignAndSend"))
            {
                if (this.ExecuteBeforeActionMetaAction("CheckTimestampBalanceSignAndSend"))
                {
                    // The sign-and-send balance check runs through the overridable internal
                    // method. The after-meta-action and the conditional charge follow in the same
                    // order as in the plain balance check.
                    result = this.CheckTimestampBalanceSignAndSendInternal(frmData);
                    this.ExecuteAfterActionMetaAction("CheckTimestampBalanceSignAndSend");
                    if (this.IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MessageEdit.CheckTimestampBalanceSignAndSend", "MessageEdit", "CommonLibrary");
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("CheckTimestampBalanceSignAndSend");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }


        /// <summary>
        /// Check timestamp balance sign and send internal action.
        /// </summary>
        /// <param name="frmData">frmData</param>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult CheckTimestampBalanceSignAndSendInternal(FormCollection frmData)
        {
            // By default the page is rendered again without any sign-and-send step. A derived
            // controller overrides this to perform one.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }

        #endregion

        #region Send page action result (Produces page with result of the action)

        /// <summary>
        /// Send action handler.
        /// </summary>
        /// <param name="frmData">frmData</param>
        /// <returns>ActionResult</returns>
        public ActionResult Send(FormCollection frmData)
        {
            // Unlike the balance checks, Send validates before touching credits. An invalid model
            // never reaches the credit check or any meta-action.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                // Initialize model if not initialized before, only if model storage is disabled
                this.InitializeModel(false, null, null, null);
            }

            this.UpdateValueNodes(frmData);

            // Update NORM
            this.MainFormUpdateReferenceDataVersionNorm();

            // Validation here only runs when the model is already flagged valid. A model flagged
            // invalid skips straight to the invalid branch below without revalidating.
            if (this.Model.IsValid)
            {
                // The using block disposes the validation context once the node checks are done,
                // on both the success and failure paths.
                using (NodeValidationContext validationContext = new NodeValidationContext())
                {
                    // The message's object reference and subject are always checked for Send.
                    // Derived classes can add more nodes through the hook on the next line.
                    validationContext.AddNode(this.Model.Message.Value.ObjectReference);
                    validationContext.AddNode(this.Model.Message.Value.Subject);
                    // The hook runs after the two fixed nodes are added and before any validation,
                    // inside the context's using block. The default adds nothing.
                    AddValidationNodesForSend();
                    // Model-level validation runs first. The node checks and the IsValid
                    // assignment below happen only when it returns true.
                    bool invalidFound = !this.Model.Validate(null);
                    if (!invalidFound)
                    {
                        // Every collected node is validated even after one fails, so all messages
                        // reach the model in one pass. For example, if the subject and a
                        // hook-added node both fail with messages, both sets are added and IsValid
                        // becomes false.
                        foreach (INode node in validationContext.Nodes)
                        {
                            bool valid = node.Validate(null);
                            if (!valid)
                            {
                                // A node counts as invalid only if it failed and its
                                // ValidationMessages is non-null. A failing node with null
                                // messages leaves invalidFound unchanged.
                                if (node.ValidationMessages != null)
                                {
                                    invalidFound = true;
                                    this.Model.AddValidationMessages(node.ValidationMessages);
                                }
                            }
                        }
                        // This is the only place in this method that sets IsValid. It stays true
                        // when every node passed or failed without messages.
                        this.Model.IsValid = !invalidFound;
                    }
                }
            }

            // A model that passed validation goes on to the credit and meta-action sequence.
            // Otherwise the user gets the form back, or an empty response for Ajax.
            if (this.Model.IsValid)
            {
                ActionResult result = new EmptyResult();
                // The credit key is "MessageEdit.Send". The charge after a successful send
                // prefixes ScreenCode to the same text.
                if (this.HasCreditsToPerformAction("MessageEdit.Send"))
                {
                    if (this.ExecuteBeforeActionMetaAction("Send"))
                    {
                        // SendInternal produces the result. ExecuteAfterActionMetaAction("Send")
                        // always follows it, and the view credit is charged only if
                        // IsActionSuccesful returns true afterwards.
                        result = this.SendInternal(frmData);
                        this.ExecuteAfterActionMetaAction("Send");
                        if (this.IsActionSuccesful())
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MessageEdit.Send", "MessageEdit", "CommonLibrary");
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("Send");
                        if (!this.Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            result = this.View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    this.AddCreditsInsufficientMessage();
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
                return result;
            }
            else
            {
                // On a validation failure, an Ajax caller gets an empty result, while a normal
                // post re-renders the edit view. The model's validation messages are included in
                // that view.
                if (this.Request.IsAjaxRequest())
                    return new EmptyResult();
                else
                {
                    this.InitializeElements();
                    return this.View(this.ViewName, this.Model);
                }
            }
        }


        /// <summary>
        /// Send internal action.
        /// </summary>
        /// <param name="frmData">frmData</param>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult SendInternal(FormCollection frmData)
        {
            // The default send implementation only re-renders the view. Actual sending has to come
            // from an override.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Hook for adding extra nodes to Send's validation, called after the object reference and
        /// subject are added. The default adds nothing, so only those two fields and the model
        /// itself are checked.
        /// </summary>
        protected virtual void AddValidationNodesForSend()
        {
        }

        #endregion

        #region Save as draft page action result (Produces page with result of the action)

        /// <summary>
        /// SaveAsDraft action handler.
        /// </summary>
        /// <param name="frmData">frmData</param>
        /// <returns>ActionResult</returns>
        public ActionResult SaveAsDraft(FormCollection frmData)
        {
            // Same flow as Send (optional model creation, form update, norm update, validation,
            // credits, meta-actions), with "SaveAsDraft" as the action name everywhere.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                // Initialize model if not initialized before, only if model storage is disabled
                this.InitializeModel(false, null, null, null);
            }

            this.UpdateValueNodes(frmData);

            // Update NORM
            this.MainFormUpdateReferenceDataVersionNorm();

            // Draft validation checks the same two fixed nodes as Send, but it calls its own hook.
            // A derived class can therefore make drafts less strict or stricter than sending.
            if (this.Model.IsValid)
            {
                using (NodeValidationContext validationContext = new NodeValidationContext())
                {
                    validationContext.AddNode(this.Model.Message.Value.ObjectReference);
                    validationContext.AddNode(this.Model.Message.Value.Subject);
                    // Hook called after the object reference and subject are added and before
                    // model and node validation. Its default is empty.
                    AddValidationNodesForSaveAsDraft();
                    bool invalidFound = !this.Model.Validate(null);
                    if (!invalidFound)
                    {
                        foreach (INode node in validationContext.Nodes)
                        {
                            // Each collected node is validated in turn. Only failures that carry
                            // messages mark the draft invalid and copy those messages into the
                            // model.
                            bool valid = node.Validate(null);
                            if (!valid)
                            {
                                if (node.ValidationMessages != null)
                                {
                                    invalidFound = true;
                                    this.Model.AddValidationMessages(node.ValidationMessages);
                                }
                            }
                        }
                        this.Model.IsValid = !invalidFound;
                    }
                }
            }

            if (this.Model.IsValid)
            {
                ActionResult result = new EmptyResult();
                // The credit key is "MessageEdit.SaveAsDraft". The charge uses ScreenCode +
                // ".MessageEdit.SaveAsDraft" and is made only when IsActionSuccesful returns true
                // after the after-meta-action.
                if (this.HasCreditsToPerformAction("MessageEdit.SaveAsDraft"))
                {
                    if (this.ExecuteBeforeActionMetaAction("SaveAsDraft"))
                    {
                        result = this.SaveAsDraftInternal(frmData);
                        this.ExecuteAfterActionMetaAction("SaveAsDraft");
                        if (this.IsActionSuccesful())
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MessageEdit.SaveAsDraft", "MessageEdit", "CommonLibrary");
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("SaveAsDraft");
                        if (!this.Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            result = this.View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    this.AddCreditsInsufficientMessage();
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
                return result;
            }
            else
            {
                // As in Send, an invalid draft gives Ajax callers an empty result and normal posts
                // the re-rendered form with its validation messages.
                if (this.Request.IsAjaxRequest())
                    return new EmptyResult();
                else
                {
                    this.InitializeElements();
                    return this.View(this.ViewName, this.Model);
                }
            }
        }


        /// <summary>
        /// Save as draft internal action.
        /// </summary>
        /// <param name="frmData">frmData</param>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult SaveAsDraftInternal(FormCollection frmData)
        {
            // The default draft save only re-renders the current model. Storing the draft has to
            // be done in an override.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Hook for adding extra nodes to draft validation. It is separate from
        /// AddValidationNodesForSend, so changing one leaves the other action's checks unchanged.
        /// </summary>
        protected virtual void AddValidationNodesForSaveAsDraft()
        {
        }

        #endregion
    }
}
