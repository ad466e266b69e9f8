/*
 * Defines the message edit screen's GET actions for replying, handling attachments, finalizing and
 * sending, and importing questions, plus the model initialization that calls the messages service.
 * All ten public actions pass through the same gate: a credit check, a before-action meta action,
 * a virtual Internal method, an after-action meta action, and a credit charge only when the action
 * succeeded. When the credit check or the meta action fails, a message is added and, for non-Ajax
 * requests, the current Model is rendered. Actions that take an argument store it in a field and,
 * when model storage is enabled, run a bound-argument hook and update the context URL. Only Reply
 * builds a new model. GetHyperLink, GetPageId and GetPackageId turn the model's init action and
 * perspective into strings.
 */
using System.Data.Common;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
/////// Omega Code Generator - C# MVC Controller Base File ////////////////
/// Description: MVC Controller Base class that is used for Upon Render
////	Business Context Overrides, Screen Base Functionallity and Helper
////	methods.
/// NOTE: DO NOT ADD ANY CUSTOM CODE TO THIS FILE, WHEN SCREEN IS REGENERATED THIS FILE WILL BE OVERWRITTEN.........

using System.Web.Mvc;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.SOA;

using System.Web.UI.HtmlControls;





using System.Linq;


using System.Web.UI.WebControls;

using System.Web;

using System.Web.Security;

using System.Web.UI;

using System.Web.UI.WebControls;

using System.Web.UI.WebControls.WebParts;

using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
// make the controller file a part of the same namespace in which the screen model is ...
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    public abstract partial class MessageEditControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<MessageEditModel>
    {
        #region Generated Hypelinks and action for going into different page perspectives
        
        /// <summary>
        ///  concrete MVC Controller generated method and hyper link  
        //   call for perspective Reply
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Reply(long? id)
        {
            // The id goes into a field rather than being passed on. The parameterless hooks called
            // below can only reach it through this field. It is stored even when
            // ModelStorageEnabled is false.
            _replyId = id;


            // A new model is built only when model storage is enabled. Otherwise the existing
            // Model is kept, and neither the bound-argument hook nor UpdateCurrentContextUrl runs.
            if (ModelStorageEnabled) {
            
                // The model is built between the Before and After instantiation hooks, so
                // overrides can act on either side of the replacement of base.Model.
                BeforeModelInstanciation();
                // The model starts with init action Reply and takes its perspective from
                // _currentPerspective, falling back to ReplyMessage when that is null. For
                // example, a null _currentPerspective gives a Reply model in the ReplyMessage
                // perspective, and GetPageId then returns that perspective's id.
                base.Model = new MessageEditModel(MessageEditInitActionEnum.Reply, _currentPerspective ?? MessageEditPerspectiveEnum.ReplyMessage);
            
                AfterModelInstanciation();
            
                // Attributes are initialized on the new model before the bound arguments are
                // processed, so the hook below sees a fully constructed model.
                InitializeModelAttributes();

                
				// Runs after the model exists, so an override can copy _replyId onto it. The
				// default body is empty, so nothing from the id reaches the model unless a
				// subclass does that.
				ProcessReplyBoundArguments();
                
            
                // Set AND Reset model properties to default values before screen loads....(needed for next and prev screen navigation)
                SetModelDefaultValues();
            
                // Called last in the block, once the model's init action and perspective have been
                // set.
                UpdateCurrentContextUrl();
            }

            // The result starts as an EmptyResult. It stays empty when a check fails on an Ajax
            // request, so an Ajax caller gets no view in that case.
            ActionResult result = new EmptyResult();
            // The credit key is the screen name plus the action name. This check comes before the
            // meta action, so an action without credits never runs its before-action meta action.
            if (HasCreditsToPerformAction("MessageEdit.Reply")) {
                if (ExecuteBeforeActionMetaAction("Reply")) {
                    result = ReplyInternal();
                    // The after-action meta action runs after ReplyInternal returns, whatever
                    // result it produced. The credit charge below depends only on
                    // IsActionSuccesful.
                    ExecuteAfterActionMetaAction("Reply");
                    if (IsActionSuccesful()) {
                        // The charged key is prefixed with ScreenCode. A ScreenCode of S gives
                        // "S.MessageEdit.Reply", which differs from the key used for the credit
                        // check above.
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MessageEdit.Reply", "MessageEdit", "CommonLibrary");
                    }
                }
                else
                {
                    // When the before-action meta action fails, ReplyInternal is skipped, so
                    // InitModel is not called.
                    AddExecuteBeforeActionFailedMessage("Reply");
                    if (!Request.IsAjaxRequest()) {
                        // Only elements are initialized on this path, not view actions, before the
                        // unchanged Model is rendered.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // When credits are insufficient, the same message-then-render pattern is used as
                // for a failed meta action, with no meta action run at all.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        protected virtual ActionResult ReplyInternal() {
            // InitModel runs before any view work. If it has started a redirect, an EmptyResult is
            // returned so no view is rendered on top of the redirect.
            InitModel();
			
            if (IsRequestBeingRedirected) {
                return new EmptyResult();
            }
			// When AvoidInitializingElements is set, element and view-action setup are both
			// skipped, but the view is still rendered with the Model.
			if (!AvoidInitializingElements) {
				InitializeElements();
				InitializeViewActions();
			}

            return View(ViewName, Model);
        }
        /// <summary>
        /// A hook for applying _replyId. It is called from Reply only while model storage is
        /// enabled.
        /// </summary>
        protected virtual void ProcessReplyBoundArguments() {
            
        }
        /// <summary>
        /// Builds a relative link carrying only the perspective, not the reply id. For example, the
        /// ReplyMessage perspective gives "Messages/MessageEdit/Reply?Perspective=ReplyMessage".
        /// </summary>
        protected virtual string GetReplyHyperLink() {
            StringBuilder sb = new StringBuilder();
            sb.Append("Messages/MessageEdit/Reply");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }
        /// <summary>
        /// Chooses the link builder from the model's init action. The result is null when Model is
        /// null or when InitAction is none of Create, Edit or Reply.
        /// </summary>
        protected override string GetHyperLink() {
            string hyperlink = null;
            if (Model != null) {
                if (Model.InitAction == MessageEditInitActionEnum.Create) {
                    hyperlink = GetCreateHyperLink();
                } else if (Model.InitAction == MessageEditInitActionEnum.Edit) {
                    hyperlink = GetEditHyperLink();
                } else if (Model.InitAction == MessageEditInitActionEnum.Reply) {
                    hyperlink = GetReplyHyperLink();
                }
            }
            return hyperlink;

        }
        /// <summary>
        /// Maps the current perspective to a fixed page id string. A null Model yields the Default
        /// perspective's id, while a non-null Model whose perspective matches none of the four
        /// branches yields null.
        /// </summary>
        protected override string GetPageId() {
            string pageid = null;
            if (Model != null) {
                if (Model.CurrentPerspective == MessageEditPerspectiveEnum.Default) {
                    pageid = "77000312";
                } else if (Model.CurrentPerspective == MessageEditPerspectiveEnum.CreateMessage) {
                    pageid = "77000321";
                } else if (Model.CurrentPerspective == MessageEditPerspectiveEnum.ReplyMessage) {
                    pageid = "77000330";
                } else if (Model.CurrentPerspective == MessageEditPerspectiveEnum.EditMessage) {
                    pageid = "77000349";
                }
            } else {
                pageid = "77000312";
            }
            return pageid;

        }
        /// <summary>
        /// Returns the page id for the same perspective prefixed with "messages.". Unlike
        /// GetPageId, a null Model gives null here rather than the Default value.
        /// </summary>
        protected override string GetPackageId() {
            string pageid = null;
            if (Model != null) {
                if (Model.CurrentPerspective == MessageEditPerspectiveEnum.Default) {
                    pageid = "messages.77000312";
                } else if (Model.CurrentPerspective == MessageEditPerspectiveEnum.CreateMessage) {
                    pageid = "messages.77000321";
                } else if (Model.CurrentPerspective == MessageEditPerspectiveEnum.ReplyMessage) {
                    pageid = "messages.77000330";
                } else if (Model.CurrentPerspective == MessageEditPerspectiveEnum.EditMessage) {
                    pageid = "messages.77000349";
                }
            }

            return pageid;

        }
        /// <summary>
        ///  concrete MVC Controller generated method and hyper link  
        //   call for screen element DownloadFile
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult DownloadFile(long? documentId)
        {
            // The document id is stored before any check, so it is set even when the credit check
            // or meta action later fails.
            _downloadFileDocumentId = documentId;


            // Unlike Reply, no model is created here. Only the bound-argument hook and the context
            // URL update run.
            if (ModelStorageEnabled) {
                
				ProcessDownloadFileBoundArguments();
                
            
                
            
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // The remaining flow matches Reply's gate, with "DownloadFile" as the action name in
            // the credit check, the meta action calls and the charged key.
            if (HasCreditsToPerformAction("MessageEdit.DownloadFile")) {
                if (ExecuteBeforeActionMetaAction("DownloadFile")) {
                    result = DownloadFileInternal();
                    ExecuteAfterActionMetaAction("DownloadFile");
                    if (IsActionSuccesful()) {
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MessageEdit.DownloadFile", "MessageEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadFile");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// As written, this body performs no file operation and does not call InitModel. It renders
        /// the current Model after element and view-action setup.
        /// </summary>
        protected virtual ActionResult DownloadFileInternal() {
            
            
            
            
            InitializeElements();
			
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// A hook for applying _downloadFileDocumentId. It is reached only when ModelStorageEnabled
        /// is true.
        /// </summary>
        protected virtual void ProcessDownloadFileBoundArguments() {
            
        }

        /// <summary>
        ///  concrete MVC Controller generated method and hyper link  
        //   call for screen element RemoveFile
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RemoveFile(long? documentId)
        {
            // Stored in its own field, separate from the download id. A request to one action does
            // not set the other's document id.
            _removeFileDocumentId = documentId;


            // Only the hook and the URL update run here; the model is neither rebuilt nor
            // reinitialized.
            if (ModelStorageEnabled) {
                
				ProcessRemoveFileBoundArguments();
                
                
            
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("MessageEdit.RemoveFile")) {
                if (ExecuteBeforeActionMetaAction("RemoveFile")) {
                    result = RemoveFileInternal();
                    ExecuteAfterActionMetaAction("RemoveFile");
                    if (IsActionSuccesful()) {
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MessageEdit.RemoveFile", "MessageEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveFile");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// This body removes nothing itself. It initializes elements and view actions and renders
        /// the current Model.
        /// </summary>
        protected virtual ActionResult RemoveFileInternal() {
            
            InitializeElements();
			
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// A hook for applying _removeFileDocumentId. It is called only while model storage is
        /// enabled.
        /// </summary>
        protected virtual void ProcessRemoveFileBoundArguments() {
            
        }

        /// <summary>
        ///  concrete MVC Controller generated method and hyper link  
        //   call for screen element RefreshAttachments
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RefreshAttachments()
        {
            // This action takes no argument, so there is no bound-argument hook or context URL
            // update. It goes straight to the credit and meta-action gate.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("MessageEdit.RefreshAttachments")) {
                if (ExecuteBeforeActionMetaAction("RefreshAttachments")) {
                    result = RefreshAttachmentsInternal();
                    ExecuteAfterActionMetaAction("RefreshAttachments");
                    if (IsActionSuccesful()) {
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MessageEdit.RefreshAttachments", "MessageEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshAttachments");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// This body renders the current Model after initializing elements and view actions, with
        /// no model reload of its own.
        /// </summary>
        protected virtual ActionResult RefreshAttachmentsInternal() {
            InitializeElements();
			
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        ///  concrete MVC Controller generated method and hyper link  
        //   call for screen element FinalizeSignAndSend
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult FinalizeSignAndSend()
        {
            // Follows the same gate under the key "MessageEdit.FinalizeSignAndSend". The charged
            // key carries the ScreenCode prefix.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("MessageEdit.FinalizeSignAndSend")) {
                if (ExecuteBeforeActionMetaAction("FinalizeSignAndSend")) {
                    result = FinalizeSignAndSendInternal();
                    ExecuteAfterActionMetaAction("FinalizeSignAndSend");
                    if (IsActionSuccesful()) {
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MessageEdit.FinalizeSignAndSend", "MessageEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("FinalizeSignAndSend");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// As written, no signing or sending happens here; the body only prepares and renders the
        /// view.
        /// </summary>
        protected virtual ActionResult FinalizeSignAndSendInternal() {
            InitializeElements();
			
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        ///  concrete MVC Controller generated method and hyper link  
        //   call for screen element DeleteAllAttachments
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult DeleteAllAttachments()
        {
            // Follows the same gate under the action name "DeleteAllAttachments". There is no
            // argument and no model storage step.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("MessageEdit.DeleteAllAttachments")) {
                if (ExecuteBeforeActionMetaAction("DeleteAllAttachments")) {
                    result = DeleteAllAttachmentsInternal();
                    ExecuteAfterActionMetaAction("DeleteAllAttachments");
                    if (IsActionSuccesful()) {
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MessageEdit.DeleteAllAttachments", "MessageEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteAllAttachments");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// This body deletes nothing. It initializes elements and view actions and renders the
        /// current Model.
        /// </summary>
        protected virtual ActionResult DeleteAllAttachmentsInternal() {
            InitializeElements();
			
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        ///  concrete MVC Controller generated method and hyper link  
        //   call for screen element AddQuestionsSelected
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult AddQuestionsSelected()
        {
            // Follows the same gate as the other argument-free actions, under the action name
            // "AddQuestionsSelected".
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("MessageEdit.AddQuestionsSelected")) {
                if (ExecuteBeforeActionMetaAction("AddQuestionsSelected")) {
                    result = AddQuestionsSelectedInternal();
                    ExecuteAfterActionMetaAction("AddQuestionsSelected");
                    if (IsActionSuccesful()) {
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MessageEdit.AddQuestionsSelected", "MessageEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddQuestionsSelected");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Renders the current Model with elements and view actions initialized. The body does no
        /// question handling of its own.
        /// </summary>
        protected virtual ActionResult AddQuestionsSelectedInternal() {
            
            
            
            
            InitializeElements();
			
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        ///  concrete MVC Controller generated method and hyper link  
        //   call for screen element ImportQuestions
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult ImportQuestions(string popupModelKey)
        {
            // The popup model key is kept as a string field and may be null or empty if the query
            // string omits it. It is stored before the credit check, like the other bound
            // arguments.
            _importQuestionsPopupModelKey = popupModelKey;


            // Only the import hook and the URL update depend on model storage. The credit gate
            // below runs in either case.
            if (ModelStorageEnabled) {
                
				ProcessImportQuestionsBoundArguments();
                
            
                
            
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("MessageEdit.ImportQuestions")) {
                if (ExecuteBeforeActionMetaAction("ImportQuestions")) {
                    result = ImportQuestionsInternal();
                    ExecuteAfterActionMetaAction("ImportQuestions");
                    if (IsActionSuccesful()) {
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MessageEdit.ImportQuestions", "MessageEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ImportQuestions");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Renders the current Model after element and view-action setup, with no import work in
        /// this body.
        /// </summary>
        protected virtual ActionResult ImportQuestionsInternal() {
            
            
            
            
            InitializeElements();
			
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// A hook for applying _importQuestionsPopupModelKey. It runs only when ModelStorageEnabled
        /// is true.
        /// </summary>
        protected virtual void ProcessImportQuestionsBoundArguments() {
            
        }
        /// <summary>
        ///  concrete MVC Controller generated method and hyper link  
        //   call for screen element CheckImportFile
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult CheckImportFile()
        {
            // Follows the same gate under the action name "CheckImportFile". There is no argument
            // and no context URL update.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("MessageEdit.CheckImportFile")) {
                if (ExecuteBeforeActionMetaAction("CheckImportFile")) {
                    result = CheckImportFileInternal();
                    ExecuteAfterActionMetaAction("CheckImportFile");
                    if (IsActionSuccesful()) {
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MessageEdit.CheckImportFile", "MessageEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CheckImportFile");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// This body does not read or check any file. It only prepares and renders the view for the
        /// current Model.
        /// </summary>
        protected virtual ActionResult CheckImportFileInternal() {
            
            
            
            
            InitializeElements();
			
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        ///  concrete MVC Controller generated method and hyper link  
        //   call for screen element ImportFile
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult ImportFile()
        {
            // Follows the same gate under the action name "ImportFile". The credit charge depends
            // on IsActionSuccesful after the after-action meta action.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("MessageEdit.ImportFile")) {
                if (ExecuteBeforeActionMetaAction("ImportFile")) {
                    result = ImportFileInternal();
                    ExecuteAfterActionMetaAction("ImportFile");
                    if (IsActionSuccesful()) {
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MessageEdit.ImportFile", "MessageEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ImportFile");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// This body imports nothing. It initializes elements and view actions and renders the
        /// current Model.
        /// </summary>
        protected virtual ActionResult ImportFileInternal() {
            
            
            
            
            InitializeElements();
			
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion
		#region Init/Properties/Microflow
        /// <summary>
        /// When AvoidCallingInitTransaction is set, the service is not called and the model keeps
        /// whatever state it already had, including its page name.
        /// </summary>
        protected override void InitModelInternal() {
            if (!AvoidCallingInitTransaction) {
                Fenlalio.CommonLibrary.Services.Contracts.Messages.InitMessageEditModelResponseMessage initModelResponse = null;
                // The service client lives only for the request call and is disposed before the
                // response is applied. If the call throws, FillModel and the page-name assignment
                // are both skipped.
                using (var client = new Fenlalio.CommonLibrary.Services.Contracts.Messages.MessagesServiceClient()) {
                    Fenlalio.CommonLibrary.Services.Contracts.Messages.InitMessageEditModelRequestMessage initModelRequest = new Fenlalio.CommonLibrary.Services.Contracts.Messages.InitMessageEditModelRequestMessage(CurrentUserContext);
                    
                    
                    // The request is created with CurrentUserContext and then passed to
                    // FillInitModelRequestMessage, which can add screen data before it is sent.
                    FillInitModelRequestMessage(initModelRequest);
                    initModelResponse = client.InitMessageEditModel(initModelRequest);
                }
                // FillModel runs before the page name is set, so the label assigned on the next
                // line replaces any page name FillModel put on the model.
                FillModel(initModelResponse);
                
                // We want the screen label to be set automatically based on the screen code.....
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Message Edit"));
            }
        }
        #endregion
    }
}
