using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.JavaScript;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    /// <summary>
    /// Class <c>MessageDisplayControllerGenerated</c>
    /// </summary> 
    public abstract partial class MessageDisplayControllerGenerated : 
        AlneDexMVCControllerBase<MessageDisplayModel>
    {
        /// <summary>
        /// Implements GET invocation for Action CopyAttachmentsToReply. Executes an action type Base.
        /// </summary>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult CopyAttachmentsToReplyInternal()
        {
            // Elements are initialized before view actions, and this order is kept in every
            // Internal action below.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Implements GET invocation for Action AddQuestionsSelected. Executes an action type Action.
        /// </summary>
        /// <returns>ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AddQuestionsSelected()
        {
            ActionResult result = new EmptyResult();
            // The Internal method and the after-action hook run only when the before-action check
            // passes; the after hook never runs on failure.
            if (ExecuteBeforeActionMetaAction("AddQuestionsSelected"))
            {
                result = AddQuestionsSelectedInternal();
                ExecuteAfterActionMetaAction("AddQuestionsSelected");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("AddQuestionsSelected");
                // On a failed check an Ajax request gets an empty result with only the failure
                // message, while a normal request gets the full view again without view actions.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Implements GET invocation for Action AddQuestionsSelected. Executes an action type Action.
        /// </summary>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult AddQuestionsSelectedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Implements GET invocation for Action DownloadAllAttachments. Executes an action type ExternalAction.
        /// </summary>
        /// <returns>ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadAllAttachments()
        {
            ActionResult result = new EmptyResult();
            // Same guard as for AddQuestionsSelected: the download runs only when the
            // before-action check passes.
            if (ExecuteBeforeActionMetaAction("DownloadAllAttachments"))
            {
                result = DownloadAllAttachmentsInternal();
                ExecuteAfterActionMetaAction("DownloadAllAttachments");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("DownloadAllAttachments");
                // A failed Ajax call returns nothing to render; a normal request redraws the view.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Implements GET invocation for Action DownloadAllAttachments. Executes an action type ExternalAction.
        /// </summary>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult DownloadAllAttachmentsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Implements GET invocation for Action CheckDownloadProcess. Executes an action type Base.
        /// </summary>
        /// <returns>ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CheckDownloadProcess(Int64? messageId)
        {
            // The id is stored before the bound-argument hook and the Internal method run, so
            // overrides of both read the value of this request.
            _checkDownloadProcessMessageId = messageId;
            // Bound arguments are processed and the context URL updated only when model storage is
            // on; otherwise the id is used without those steps.
            if (ModelStorageEnabled)
            {
                ProcessCheckDownloadProcessBoundArguments();
                UpdateCurrentContextUrl();
            }
            // The auto-refresh element is created and flagged before CheckDownloadProcessInternal
            // runs, so an override sees the element already in its refresh state.
            InitializeCheckDownloadAutoRefreshElement();
            _arfCheckDownloadAutoRefresh.OnAutoRefresh = true;
            ActionResult result = CheckDownloadProcessInternal();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The element is rendered after the Internal result is built, so changes made by
                // an override are part of the output.
                _arfCheckDownloadAutoRefresh.Render(writer);
            }
            return result;
        }

        /// <summary>
        /// Implements GET invocation for Action CheckDownloadProcess. Executes an action type Base.
        /// </summary>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult CheckDownloadProcessInternal()
        {
            // By default polling returns an empty result; derived controllers override this to
            // report on the download.
            return new EmptyResult();
        }

        /// <summary>
        /// Processes the bound arguments for Action CheckDownloadProcess;
        /// </summary>
        protected virtual void ProcessCheckDownloadProcessBoundArguments()
        {
        }

        /// <summary>
        /// Initialize model transaction. To setup initial Model Data use FillTransactionInternal()
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model is
            // neither filled nor given a page name here.
            if (!AvoidCallingInitTransaction)
            {
                InitMessageDisplayModelResponseMessage response = null;
                //Initial load model request and filling..
                using (MessagesServiceClient client = new MessagesServiceClient())
                {

                    InitMessageDisplayModelRequestMessage request = new InitMessageDisplayModelRequestMessage(CurrentUserContext);
                    // The request carries the current user context and is then extended by
                    // FillInitModelRequestMessage before it is sent.
                    FillInitModelRequestMessage(request); 
                    response =  client.InitMessageDisplayModel(request);
                }
                // FillModel is called after the client is disposed, so it works only with the
                // returned response and not with the open channel.
                FillModel(response);

	            // The page title comes from the screen label "Message" of ScreenCode and is set
	            // after FillModel, so it replaces any page name the response put on the model.
	            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Message"));
            }
        }
    }
}
