/*
 * Deletes chosen attachments from a message and returns the attachments left afterwards.
 * ExecuteInternal loads the message by Input.Message. If asked, it refuses to act unless the
 * message is still in None or Draft state. It then matches each requested document against the
 * message's current attachments by UniqueIdentifier. For each match it fills the current context's
 * process info, raises a per-document removal event and deletes the document, in that order.
 * Credit reporting sits on the generated base, and execution sits on the subclass.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public abstract class RemoveMessageAttachmentsBusinessTransactionGenerated : BusinessTransaction
    {
        public RemoveMessageAttachmentsBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Messages.RemoveMessageAttachments", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public RemoveMessageAttachmentsBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region IO Objects
        public RemoveMessageAttachmentsBusinessTransactionInput Input { get; set; }
        public RemoveMessageAttachmentsBusinessTransactionOuput Output { get; set; }
        #endregion

        #region Execution
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion
    }

    public class RemoveMessageAttachmentsBusinessTransaction : RemoveMessageAttachmentsBusinessTransactionGenerated
    {
        //Constructor
        public RemoveMessageAttachmentsBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
         : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public RemoveMessageAttachmentsBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }


        public RemoveMessageAttachmentsBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // Success starts true, so a request with no attachments, or with none that match,
            // still reports success.
            Output = new RemoveMessageAttachmentsBusinessTransactionOuput();
            Output.Success = true;
            // The message is loaded first because its state gates removal and its identifiers feed
            // each event.
            Message message = MessageGenerated.Repository.GetById(Input.Message, false, true);

            // A null or empty Attachments list skips all removal but still refreshes
            // MessageAttachments below.
            if (Input.Attachments != null && Input.Attachments.Count > 0)
            {
                String source;
                // The gate applies only when NeedToCheckMessageState is true; a message in None or
                // Draft passes. Any other state returns early with Success false, a translated
                // error and MessageAttachments left null.
                if(Input.NeedToCheckMessageState != null && Input.NeedToCheckMessageState.Value && message.MessageState != MessageStateEnum.None && message.MessageState != MessageStateEnum.Draft)
                {
                    Output.Success = false;
                    Output.ErrorMessage = TranslatorManager.GetSentenceValue(CommonLibrarySentences.CommonMessages.ErrorRemoveAttachmentsAfterSendMessage, SentenceTypeDataContract.Js, CommonLibrarySentences.CommonMessages.ErrorRemoveAttachmentsAfterSendMessage_DefaultValue);
                    return;
                }
                // Read once, before the loop, so a requested document not attached to this message
                // is skipped. A document requested twice is matched and processed twice.
                CustomList<Document> currentAttachments = DocumentGenerated.Repository.ByMessageAttachments(Input.Message);
                foreach (Document requested in Input.Attachments)
                {
                    Document document = FindAttachment(currentAttachments, requested);
                    if (document == null)
                    {
                        continue;
                    }
                    // For FileId 7 and Name report.pdf, the text starts "FileID: 7; FileName:
                    // report.pdf; From: ", followed by the message's UniqueIdentifier and
                    // "(Message - " plus MessageType.ToString().
                    source = String.Format("FileID: {0}; FileName: {1}; From: {2} ({3})", document.FileId, document.Name, message.UniqueIdentifier, "Message - " + message.MessageType.ToString());
                    // Runs before RaiseEvent, which is passed no document of its own, so the
                    // context holds this document's details when the event fires.
                    EventHelper.FillBusinessTransactionProcessInfo(BusinessTransaction.CurrentContext, message.BuyerPPI, message.SupplierPPI, document.UniqueIdentifier, document.ClassName, source);
                    Fenlalio.CommonLibrary.Entities.Events.EventEngine.RaiseEvent("RemoveDocuments.IndividualDocumentRemove", true, CommonSettings.ApplicationName.ToString(), this.GetType().Name, CurrentContext.ResponsibleUser, CurrentContext.LoginCompanyCode, null, null, true, this);
                    // Deletion follows the event, so the event is raised while the document still
                    // exists.
                    DocumentGenerated.Repository.Delete(document);
                }
            }
            // Re-read after all deletions so the caller gets the list as stored now.
            Output.MessageAttachments = DocumentGenerated.Repository.ByMessageAttachments(Input.Message);
        }

        /// <summary>
        /// Returns the first attachment whose UniqueIdentifier equals the requested one. It returns
        /// null on a null list, a null request, a null identifier or no match. The object cast
        /// makes the null test a plain reference check.
        /// </summary>
        private static Document FindAttachment(CustomList<Document> attachments, Document requested)
        {
            if (attachments == null || requested == null || (object)requested.UniqueIdentifier == null)
            {
                return null;
            }
            foreach (Document attachment in attachments)
            {
                if (attachment != null && Object.Equals(attachment.UniqueIdentifier, requested.UniqueIdentifier))
                {
                    return attachment;
                }
            }
            return null;
        }
    }
}
