/*
 * Implements the message edit screen's posted and GET actions, all following one pipeline on the
 * shared controller Model. A posted action first creates the model when storage is off and none
 * exists, then applies the form data. Only SignAndSend then runs node validation. Every action
 * then checks credits and a before-action hook, calls a virtual Internal method that overriding
 * classes replace, runs the after-action hook and records credit use on success. Create and Edit
 * build a fresh model when storage is on, Edit after saving its query arguments in fields, and two
 * helpers rebuild the matching URLs from the model.
 */
using System;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using log4net;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    public abstract partial class MessageEditControllerGenerated : AlneDexMVCControllerBase<MessageEditModel>
    {
        /* BEGIN Generated Action SignAndSend */
        public ActionResult SignAndSend(FormCollection frmData)
        {
            // Without model storage there may be no Model on a post, so one is built here; every
            // step below dereferences Model and would fail on null.
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            // Form data reaches UpdateValueNodes before any check, so every exit path below,
            // including the rejected ones, renders the model as it stands after this call.
            UpdateValueNodes(frmData);
            /* BEGIN ActionMethodPreCall.SignAndSend */
            /* END ActionMethodPreCall.SignAndSend */
            MainFormUpdateReferenceDataVersionNorm();
            // Node validation runs only when the model is already marked valid. A model already
            // marked invalid goes straight to the rejection branch below with its existing
            // messages.
            if (Model.IsValid)
            {
                // The context is disposed at the end of the block whatever the outcome. The
                // overridable AddValidationNodesForSignAndSend hook is called while it is still
                // open.
                using (NodeValidationContext nodeValidationContext = new NodeValidationContext())
                {
                    // The object reference and the subject are the two nodes always checked on
                    // this action, beyond whatever the model's own tree validation covers.
                    nodeValidationContext.AddNode(Model.Message.Value.ObjectReference);
                    nodeValidationContext.AddNode(Model.Message.Value.Subject);
                    /* BEGIN AddValidationNodesAction.SignAndSend */
                    /* END AddValidationNodesAction.SignAndSend */
                    AddValidationNodesForSignAndSend();

                    // The local holds the negation of Model.Validate(), so it is false when
                    // Validate returns true, and the extra node loop runs only in that case.
                    bool isValid = !Model.Validate(); //first validate all nodes according to the tree
                    #region If all initial nodes are valid, then proceed with validation of any additional nodes
                    if (!isValid)
                    {
                        // Each collected node is validated, and its messages are copied onto the
                        // model. Example: Validate returns true, so the local starts false; the
                        // subject fails with messages, the local becomes true and Model.IsValid
                        // ends false.
                        foreach (INode node in nodeValidationContext.Nodes)
                        {
                            bool nodeValid = node.Validate();
                            // A failing node whose ValidationMessages is null leaves the local
                            // unchanged, so on its own it does not mark the model invalid.
                            if (!nodeValid && node.ValidationMessages != null)
                            {
                                isValid = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }

                        // Only this branch writes Model.IsValid. When Validate returned false, the
                        // flag keeps the value it had before validation ran.
                        Model.IsValid = !isValid;
                    }
                    #endregion
                }
            }

            // Rejected requests get the full view re-rendered after InitializeElements, while Ajax
            // calls get an empty response and no markup. The same split is used by every check in
            // this file.
            if (!Model.IsValid)
            {
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                return new EmptyResult();
            }

            // The credit check key has no screen prefix ("MessageEdit.SignAndSend"), while the
            // credit call after success prefixes ScreenCode. Any change must keep both keys in
            // step with the credit configuration.
            if (!HasCreditsToPerformAction("MessageEdit.SignAndSend"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                return new EmptyResult();
            }

            // The before-action hook can veto the action. On a veto a failure message is added and
            // the Internal method and the after-action hook are not run.
            if (!ExecuteBeforeActionMetaAction("SignAndSend"))
            {
                AddExecuteBeforeActionFailedMessage("SignAndSend");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                return new EmptyResult();
            }

            // The after-action hook runs once the Internal method has returned, whether or not the
            // action then counts as successful.
            ActionResult result = SignAndSendInternal(frmData);
            ExecuteAfterActionMetaAction("SignAndSend");
            // Credit use is recorded only when IsActionSuccesful reports success. Example: with
            // ScreenCode "S1" the key passed is "S1.MessageEdit.SignAndSend", plus the view and
            // library names.
            if (IsActionSuccesful())
            {
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MessageEdit.SignAndSend", "MessageEdit", "CommonLibrary");
            }
            return result;
        }

        /// <summary>
        /// The default does no sending. It re-renders the current model, and overriding classes
        /// supply the real work here.
        /// </summary>
        protected virtual ActionResult SignAndSendInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        /**
        * Do not remove this method. This method has empty content and is intended for inheriting classes to override if they require.
        **/
        protected virtual void AddValidationNodesForSignAndSend()
        {
        }
        /* END Generated Action SignAndSend */
        /* BEGIN Generated Action ChangedMessageTemplate */
        public ActionResult ChangedMessageTemplate(FormCollection frmData)
        {
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            UpdateValueNodes(frmData);
            /* BEGIN ActionMethodPreCall.ChangedMessageTemplate */
            /* END ActionMethodPreCall.ChangedMessageTemplate */
            MainFormUpdateReferenceDataVersionNorm();
            // From here ChangedMessageTemplate follows the same credit, hook, Internal and charge
            // sequence as SignAndSend, but without the node validation block.
            if (!HasCreditsToPerformAction("MessageEdit.ChangedMessageTemplate"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                return new EmptyResult();
            }

            if (!ExecuteBeforeActionMetaAction("ChangedMessageTemplate"))
            {
                AddExecuteBeforeActionFailedMessage("ChangedMessageTemplate");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                return new EmptyResult();
            }

            ActionResult result = ChangedMessageTemplateInternal(frmData);
            ExecuteAfterActionMetaAction("ChangedMessageTemplate");
            if (IsActionSuccesful())
            {
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MessageEdit.ChangedMessageTemplate", "MessageEdit", "CommonLibrary");
            }
            return result;
        }

        protected virtual ActionResult ChangedMessageTemplateInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        /* END Generated Action ChangedMessageTemplate */
        /* BEGIN Generated Action AddMoreQuestions */
        public ActionResult AddMoreQuestions(FormCollection frmData)
        {
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            UpdateValueNodes(frmData);
            /* BEGIN ActionMethodPreCall.AddMoreQuestions */
            /* END ActionMethodPreCall.AddMoreQuestions */
            MainFormUpdateReferenceDataVersionNorm();
            // AddMoreQuestions runs the same guarded pipeline. Its Internal default only redraws
            // the view, so the form data applied above is all it changes by default.
            if (!HasCreditsToPerformAction("MessageEdit.AddMoreQuestions"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                return new EmptyResult();
            }

            if (!ExecuteBeforeActionMetaAction("AddMoreQuestions"))
            {
                AddExecuteBeforeActionFailedMessage("AddMoreQuestions");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                return new EmptyResult();
            }

            ActionResult result = AddMoreQuestionsInternal(frmData);
            ExecuteAfterActionMetaAction("AddMoreQuestions");
            if (IsActionSuccesful())
            {
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MessageEdit.AddMoreQuestions", "MessageEdit", "CommonLibrary");
            }
            return result;
        }

        protected virtual ActionResult AddMoreQuestionsInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        /* END Generated Action AddMoreQuestions */
        /* BEGIN Generated Action RemoveQuestion */
        public ActionResult RemoveQuestion(FormCollection frmData)
        {
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            UpdateValueNodes(frmData);
            // The posted "id" field is parsed into the field before the credit and hook checks, so
            // it is set even on rejected requests. Convert.ToInt64 yields 0 for a missing value
            // and throws FormatException for non-numeric text.
            _removeQuestionId = System.Convert.ToInt64(Request.Form["id"]);
            /* BEGIN ActionMethodPreCall.RemoveQuestion */
            /* END ActionMethodPreCall.RemoveQuestion */
            MainFormUpdateReferenceDataVersionNorm();
            // The credit key for this action is "MessageEdit.RemoveQuestion", and after success
            // the charged key is ScreenCode + ".MessageEdit.RemoveQuestion".
            if (!HasCreditsToPerformAction("MessageEdit.RemoveQuestion"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                return new EmptyResult();
            }

            if (!ExecuteBeforeActionMetaAction("RemoveQuestion"))
            {
                AddExecuteBeforeActionFailedMessage("RemoveQuestion");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                return new EmptyResult();
            }

            ActionResult result = RemoveQuestionInternal(frmData);
            ExecuteAfterActionMetaAction("RemoveQuestion");
            if (IsActionSuccesful())
            {
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MessageEdit.RemoveQuestion", "MessageEdit", "CommonLibrary");
            }
            return result;
        }

        protected virtual ActionResult RemoveQuestionInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        /* END Generated Action RemoveQuestion */
        /* BEGIN Generated Action ExportQuestions */
        public ActionResult ExportQuestions(FormCollection frmData)
        {
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            UpdateValueNodes(frmData);
            /* BEGIN ActionMethodPreCall.ExportQuestions */
            /* END ActionMethodPreCall.ExportQuestions */
            MainFormUpdateReferenceDataVersionNorm();
            // ExportQuestions also goes through the full credit and hook pipeline. Its default
            // Internal method returns the edit view rather than any exported content.
            if (!HasCreditsToPerformAction("MessageEdit.ExportQuestions"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                return new EmptyResult();
            }

            if (!ExecuteBeforeActionMetaAction("ExportQuestions"))
            {
                AddExecuteBeforeActionFailedMessage("ExportQuestions");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                return new EmptyResult();
            }

            ActionResult result = ExportQuestionsInternal(frmData);
            ExecuteAfterActionMetaAction("ExportQuestions");
            if (IsActionSuccesful())
            {
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MessageEdit.ExportQuestions", "MessageEdit", "CommonLibrary");
            }
            return result;
        }

        protected virtual ActionResult ExportQuestionsInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        /* END Generated Action ExportQuestions */
        /* BEGIN Generated Action ConfirmImport */
        public ActionResult ConfirmImport(FormCollection frmData)
        {
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            UpdateValueNodes(frmData);
            /* BEGIN ActionMethodPreCall.ConfirmImport */
            /* END ActionMethodPreCall.ConfirmImport */
            MainFormUpdateReferenceDataVersionNorm();
            // ConfirmImport follows the same order: credit check, before-action hook, Internal,
            // after-action hook, then the credit call only on success.
            if (!HasCreditsToPerformAction("MessageEdit.ConfirmImport"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                return new EmptyResult();
            }

            if (!ExecuteBeforeActionMetaAction("ConfirmImport"))
            {
                AddExecuteBeforeActionFailedMessage("ConfirmImport");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                return new EmptyResult();
            }

            // The frmData passed here is the same collection already applied by UpdateValueNodes,
            // so an override can read raw form values that are not bound to nodes.
            ActionResult result = ConfirmImportInternal(frmData);
            ExecuteAfterActionMetaAction("ConfirmImport");
            if (IsActionSuccesful())
            {
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MessageEdit.ConfirmImport", "MessageEdit", "CommonLibrary");
            }
            return result;
        }

        protected virtual ActionResult ConfirmImportInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        /* END Generated Action ConfirmImport */
        /* BEGIN Generated Partial FillFromFormCollection */
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {   
        }
        /* END Generated Partial FillFromFormCollection */
        /* BEGIN Generated Partial MainFormFillMethods MainFormUpdateReferenceDataVersionNorm */
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        /* END Generated Partial MainFormFillMethods MainFormUpdateReferenceDataVersionNorm */
        /* BEGIN Generated Partial MainFormFillMethods MainFormExtensibleAttributesUpdate */
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        /* END Generated Partial MainFormFillMethods MainFormExtensibleAttributesUpdate */
        /* BEGIN Generated Partial CreateModel */
        protected override MessageEditModel CreateModel()
        {
                // Builds the model from the controller's current init action and perspective
                // fields, unlike Create and Edit, which pass an explicit init action.
                return new MessageEditModel(_currentInitAction, _currentPerspective);
        }
        /* END Generated Partial CreateModel */
        /* BEGIN Generated Action Create */
        [AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult Create()
        {
            // Model setup runs only with model storage enabled. The calls are ordered as
            // before-hook, construction, after-hook, attributes and then defaults, so defaults see
            // an initialised model.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // When no perspective was supplied, a new message falls back to CreateMessage.
                Model = new MessageEditModel(MessageEditInitActionEnum.Create, _currentPerspective.HasValue ? _currentPerspective.Value : MessageEditPerspectiveEnum.CreateMessage);
                AfterModelInstanciation();
            InitializeModelAttributes();
                SetModelDefaultValues();
                
            }
            /* BEGIN ActionMethodPreCall.Create */
            /* END ActionMethodPreCall.Create */
            if (!HasCreditsToPerformAction("MessageEdit.Create"))
            {
                // Create has no form data to apply, so rejection shows whatever model exists at
                // this point, which is the fresh one when storage is on.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                return new EmptyResult();
            }

            if (!ExecuteBeforeActionMetaAction("Create"))
            {
                AddExecuteBeforeActionFailedMessage("Create");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                return new EmptyResult();
            }

            // GET actions share the posted actions' order of credit check, hooks and success-gated
            // credit call.
            ActionResult result = CreateInternal();
            ExecuteAfterActionMetaAction("Create");
            if (IsActionSuccesful())
            {
                CreditManagementHelper.CreditViewAction(             this, ScreenCode + ".MessageEdit.Create", "MessageEdit", "CommonLibrary");
            }
            return result;
        }

        protected virtual ActionResult CreateInternal()
        {
            // InitModel may start a redirect. In that case an empty result is returned so no view
            // is written over the redirect response.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // With AvoidInitializingElements set, the view is returned without building elements
            // or view actions, so the model must already carry what the view needs.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            
            return View(ViewName, Model);
        }

        protected virtual string GetCreateHyperLink()
        {
            // Gives a relative URL whose only parameter is the perspective enum's name, e.g.
            // "Messages/MessageEdit/Create?Perspective=CreateMessage".
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Messages/MessageEdit/Create");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        /* END Generated Action Create */
        /* BEGIN Generated Action Edit */
        [AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult Edit(long? id, Guid? uniqueIdentifier, string prevModelKey, string modelKeyChildNodeIdToGetPPI, string prevCtxLbl, string prevCtxUrl, bool? createContractNoticePublicMessage, string opportunityDossierUniqueIdentifier, string buyerDossierUniqueIdentifier)
        {
            // The query arguments are stored in fields before any model exists, so
            // ProcessEditBoundArguments can copy them once the model is built below.
            _editId = id;
            _editUniqueIdentifier = uniqueIdentifier;
            _editPrevModelKey = prevModelKey;
            _editModelKeyChildNodeIdToGetPPI = modelKeyChildNodeIdToGetPPI;
            _editPrevCtxLbl = prevCtxLbl;
            _editPrevCtxUrl = prevCtxUrl;
            _editCreateContractNoticePublicMessage = createContractNoticePublicMessage;
            _editOpportunityDossierUniqueIdentifier = opportunityDossierUniqueIdentifier;
            _editBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // When no perspective was supplied, an existing message is opened in the
                // EditMessage perspective.
                Model = new MessageEditModel(MessageEditInitActionEnum.Edit, _currentPerspective.HasValue ? _currentPerspective.Value : MessageEditPerspectiveEnum.EditMessage);
                AfterModelInstanciation();
            InitializeModelAttributes();
                // Bound arguments are applied before SetModelDefaultValues runs, so that call sees
                // the argument values when it sets defaults.
                ProcessEditBoundArguments();
                SetModelDefaultValues();
                
            // The context URL is updated last, after the model holds the bound arguments.
            UpdateCurrentContextUrl();
            }
            /* BEGIN ActionMethodPreCall.Edit */
            /* END ActionMethodPreCall.Edit */
            if (!HasCreditsToPerformAction("MessageEdit.Edit"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                return new EmptyResult();
            }

            if (!ExecuteBeforeActionMetaAction("Edit"))
            {
                AddExecuteBeforeActionFailedMessage("Edit");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                return new EmptyResult();
            }

            // EditInternal runs only after both checks pass, and its result is returned unchanged
            // even when the credit call is skipped.
            ActionResult result = EditInternal();
            ExecuteAfterActionMetaAction("Edit");
            if (IsActionSuccesful())
            {
                CreditManagementHelper.CreditViewAction(             this, ScreenCode + ".MessageEdit.Edit", "MessageEdit", "CommonLibrary");
            }
            return result;
        }

        protected virtual ActionResult EditInternal()
        {
            // Same sequence as CreateInternal: a redirect from InitModel ends the action with an
            // empty result.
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
        /// Assigns the arguments passed to the Edit action to the respective bound nodes of the model.
        /// </summary>
        protected virtual void ProcessEditBoundArguments()
        {
            // Null arguments are copied as they are, so an omitted query value leaves the matching
            // node empty, and GetEditHyperLink then leaves that parameter out.
            Model.PrevCtxLbl.Value = _editPrevCtxLbl;
            Model.PrevCtxUrl.Value = _editPrevCtxUrl;
            Model.CreateContractNoticePublicMessage.Value = _editCreateContractNoticePublicMessage;
            Model.OpportunityDossierUniqueIdentifier.Value = _editOpportunityDossierUniqueIdentifier;
            Model.BuyerDossierUniqueIdentifier.Value = _editBuyerDossierUniqueIdentifier;
        }

        protected virtual string GetEditHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Messages/MessageEdit/Edit");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // addAnd stays false throughout, so every parameter after the leading
            // "?Perspective=..." is joined with '&'. Example:
            // "Messages/MessageEdit/Edit?Perspective=EditMessage&PrevCtxLbl=Home".
            bool addAnd = false;
            if (Model.PrevCtxLbl.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                // The value is written through the node's string form with URL encoding, so a
                // URL value's own '?' and '&' characters stay inside the value.
                hyperLink.AppendFormat("PrevCtxLbl={0}", HttpUtility.UrlEncode(Model.PrevCtxLbl.ToString()));
                addAnd = false;
            }
            if (Model.PrevCtxUrl.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                hyperLink.AppendFormat("PrevCtxUrl={0}", HttpUtility.UrlEncode(Model.PrevCtxUrl.ToString()));
                addAnd = false;
            }
            if (Model.CreateContractNoticePublicMessage.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                // The flag and the two dossier identifiers are written through the node's default
                // string formatting, without the URL encoding used for the two context values.
                hyperLink.AppendFormat("CreateContractNoticePublicMessage={0}", Model.CreateContractNoticePublicMessage);
                addAnd = false;
            }
            if (Model.OpportunityDossierUniqueIdentifier.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                hyperLink.AppendFormat("OpportunityDossierUniqueIdentifier={0}", Model.OpportunityDossierUniqueIdentifier);
                addAnd = false;
            }
            if (Model.BuyerDossierUniqueIdentifier.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                hyperLink.AppendFormat("BuyerDossierUniqueIdentifier={0}", Model.BuyerDossierUniqueIdentifier);
                addAnd = false;
            }
            // Nodes without a value add nothing, so a model with none of the five set yields only
            // the path and the perspective parameter.
            return hyperLink.ToString();
        }
        /* END Generated Action Edit */
    }
}
