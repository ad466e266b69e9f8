/*
 * Sends a message. If SaveMessageInSender is true or unset, ExecuteInternal first marks the
 * message as sent, re-owns its attachments and persists it. It then dispatches the message to its
 * recipients, sets the output, and may create a receipt. A finally block then writes a BTLog entry
 * whose name and description depend on the message type and on whether it is a reply, and records
 * success or the exception message. Marking a message as sent also sets every message it replies
 * to as Replied. The input and output classes at the end hold the request fields and the result.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Helpers;
using OriginSide = Fenlalio.CommonLibrary.Entities.Messages.MessageOriginSideEnum;
using MessageBoxType = Fenlalio.CommonLibrary.Entities.Messages.MessageBoxTypeEnum;
using System;
using System.Linq;
using System.Text;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    /// <summary>
    /// Every constructor calls SetEventInfo once the base class has been built, whichever context
    /// source is used.
    /// </summary>
    public class SendMessageBusinessTransaction : SendMessageBusinessTransactionGenerated
    {
        public SendMessageBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo,sessionInfo,processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes the application, session and process context from the parent transaction, so both
        /// run under the same context.
        /// </summary>
        public SendMessageBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public SendMessageBusinessTransaction(string btName,ApplicationInfo applicationInfo, SessionInfo sessionInfo,ProcessInfo processInfo, bool isBillable)
            : base(btName,applicationInfo,sessionInfo,processInfo,isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // success and failureReason are set in try or catch and read by the finally block when
            // it builds the log entry.
            bool success = false;
            string failureReason = null;
            var log = default(Fenlalio.CommonLibrary.Entities.Logging.BTLog);

            try
            {
                // A null SaveMessageInSender means true, and the default is written back to the
                // input.
                if (this.Input.SaveMessageInSender == null)
                {
                    this.Input.SaveMessageInSender = true;
                }

                // UpdateMessageInfo sets the date, state and HasAttachments before CloneDocuments
                // replaces the attachment list, and Persist comes last so that both changes are
                // saved.
                if (this.Input.SaveMessageInSender.Value)
                {
                    UpdateMessageInfo();
                    CloneDocuments();
                    this.Input.Message.Persist();
                }
                
                // Dispatch runs whether or not the message was saved in the sender's store.
                Dispatch();

                // With SaveMessageInSender false and no MessageDate from the caller, the current
                // UTC time is reported as the sent date.
                this.Output = new SendMessageBusinessTransactionOuput()
                {
                    SentSuccessfully = true,
                    MessageSentDate = this.Input.Message.MessageDate ?? DateTime.UtcNow,
                };


                // A null SendReceipt counts as true. CreateReceipt also requires a Procedure-type
                // message box, so this check alone does not guarantee a receipt.
                if (this.Input.SendReceipt == null || (this.Input.SendReceipt != null && this.Input.SendReceipt == true))
                    CreateReceipt();

                // Set only when every step above has completed; otherwise the finally block logs
                // the outcome as Fail.
                success = true;
            }
            catch (Exception e)
            {
                failureReason = e.Message;

                // The exception is rethrown unchanged, but the finally block still writes the log
                // entry with the exception's message.
                throw;
            }
            finally
            {
                log = null;

                // create BTLog
                StringBuilder description = new StringBuilder();

                // The reply log name is the default. Most cases replace it only when the message
                // is not a reply, and the APP cases always set their own name.
                string log_name = "CommonLibrary.Messages.SendMessage.ReplyMessage";
                // Example: a reply of type FinalReport with side S begins the description with
                // "Original: FinalReport; S ", followed by the first attachment's UniqueId.
                if (this.Input.Message.isReply == true)
                {
                    description.Append("Original: ");
                    description.Append(this.Input.Message.MessageType.ToString());
                    description.Append("; ");
                }

                if (this.Input.Message.MessageSide != null && this.Input.Message.MessageSide.HasValue)
                {
                    description.Append(Enum.GetName(typeof(OriginSide), this.Input.Message.MessageSide.Value));
                    description.Append(" ");
                }

               
                // Message types with no case here leave log as null, so no log entry is written
                // for them.
                switch (this.Input.Message.MessageType)
                {
                    case MessageTypeEnum.FinalReport:
                        {
                            // Only the first attachment's UniqueId is recorded, and only when
                            // HasAttachments is true and that entry is not null.
                            if (this.Input.Message.HasAttachments && this.Input.Message.Attachments.Count > 0 && this.Input.Message.Attachments[0] != null)
                            {
                                description.Append(this.Input.Message.Attachments[0].UniqueId);
                            }
                            if (this.Input.Message.isReply != true)
                            {
                                log_name = "CommonLibrary.Messages.SendMessage.FinalReport";
                            }

                            log = CreateBTLog(log_name, description.ToString(), this.Input.Message.UniqueIdentifier.ToString(), this.Input.Message.ClassName);
                        }
                        break;
                    case MessageTypeEnum.ErrorsAndOmissions:
                        {
                            if (this.Input.Message.isReply != true)
                            {
                                log_name = "CommonLibrary.Messages.SendMessage.ErrorsAndOmissions";
                            }

                            // CreateBTLog gets no description here; the text built so far (reply
                            // prefix and side) may be applied as the description later in the
                            // finally block.
                            log = CreateBTLog(log_name, null, this.Input.Message.UniqueIdentifier.ToString(), this.Input.Message.ClassName);
                        }
                        break;
                    case MessageTypeEnum.Clarifications:
                        {
                            if (this.Input.Message.isReply != true)
                            {
                                log_name = "CommonLibrary.Messages.SendMessage.Clarifications";
                            }

                            log = CreateBTLog(log_name, null, this.Input.Message.UniqueIdentifier.ToString(), this.Input.Message.ClassName);
                        }
                        break;
                    case MessageTypeEnum.General:
                        {
                            if (this.Input.Message.isReply != true)
                            {
                                log_name = "CommonLibrary.Messages.SendMessage.SendMessage";
                            }

                            log = CreateBTLog(log_name,null,this.Input.Message.UniqueIdentifier.ToString(),this.Input.Message.ClassName);
                            
                            // These details are appended after CreateBTLog has been called, so
                            // they reach the log only if its EventDescription is still null when
                            // the description is applied later in the finally block.
                            description.AppendLine("*** Message Details: ");
                            description.AppendLine(String.Format("UniqueIdentifier: {0}; ", this.Input.Message.UniqueIdentifier));
                            description.AppendLine(String.Format("Subject: {0}; ", this.Input.Message.Subject));
                            description.AppendLine(string.Format("BuyerPPI: {0}, SupplierPPI: {1}; ", this.Input.Message.BuyerPPI, this.Input.Message.SupplierPPI));
                            description.AppendLine(String.Format("EntityName: {0}; ", this.Input.Message.EntityName));
                            description.AppendLine(String.Format("From: {0}; ", this.Input.Message.From));
                            description.AppendLine(String.Format("EntityUniqueCode: {0}; ", this.Input.Message.GetEntityUniqueCode));
                            if (this.Input.Message.MessageBoxMessages != null)
                                description.AppendLine(String.Format("MessageBoxId: {0}, MessageBoxAddress: {1}; ", this.Input.Message.MessageBoxMessages.Id, this.Input.Message.MessageBoxMessages.Address));
                            description.AppendLine(String.Format("MessageDate: {0}; ", this.Input.Message.MessageDate));
                            description.AppendLine(String.Format("ObjectReference {0}; ",this.Input.Message.ObjectReference));
                            description.AppendLine(String.Format("ProcedureUniqueIdentifier: {0}, ProcedureReference: {1}, ProcedureDescrition: {2}; ",this.Input.Message.ProcedureUniqueIdentifier, this.Input.Message.ProcedureReference, this.Input.Message.ProcedureDescrition));
                            description.AppendLine(String.Format("SentByCompanyCode: {0}, SentByUserCode: {1}; ", this.Input.Message.SentByCompanyCode, this.Input.Message.SentByUserCode));
                        }
                        break;
                    case MessageTypeEnum.PreliminaryReport:
                        {
                            if (this.Input.Message.HasAttachments && this.Input.Message.Attachments.Count > 0 && this.Input.Message.Attachments[0] != null)
                            {
                                description.Append(this.Input.Message.Attachments[0].UniqueId);
                            }
                            if (this.Input.Message.isReply != true)
                            {
                                log_name = "CommonLibrary.Messages.SendMessage.PreliminaryReport";
                            }

                            log = CreateBTLog(log_name, description.ToString(), this.Input.Message.UniqueIdentifier.ToString(), this.Input.Message.ClassName);
                        }
                        break;
                    case MessageTypeEnum.Objections:
                        {
                            if (this.Input.Message.isReply != true)
                            {
                                log_name = "CommonLibrary.Messages.SendMessage.Objections";
                            }

                            log = CreateBTLog(log_name, null, this.Input.Message.UniqueIdentifier.ToString(), this.Input.Message.ClassName);
                        }
                        break;
                    case MessageTypeEnum.Announcements:
                        {
                            if (this.Input.Message.isReply != true)
                            {
                                log_name = "CommonLibrary.Messages.SendMessage.Announcements";
                            }

                            log = CreateBTLog(log_name, null, this.Input.Message.UniqueIdentifier.ToString(), this.Input.Message.ClassName);
                        }
                        break;
                    case MessageTypeEnum.ProcedureDocuments:
                        {
                            // Attachment ids are joined with " - ". A separator is added even
                            // before a null entry. Example: an empty prefix and the attachments A,
                            // null, B give "A -  - B".
                            foreach (Document doc in this.Input.Message.Attachments)
                            {
                                if (description.Length > 0)
                                {
                                    description.Append(" - ");
                                }
                                if (doc != null)
                                {
                                    description.Append(doc.UniqueId);
                                }
                            }
                            if (this.Input.Message.isReply != true)
                            {
                                // A non-reply ProcedureDocuments message is logged under a
                                // tendering log name rather than a CommonLibrary.Messages one.
                                log_name = "BusinessLine.Tendering.BuyerDossierSendDocumentsMessage.BuyerDossierSendDocumentsMessage_SendDocuments";
                            }

                            log = CreateBTLog(log_name, description.ToString(), this.Input.Message.UniqueIdentifier.ToString(), this.Input.Message.ClassName);
                        }
                        break;
                    case MessageTypeEnum.ProcedureAssessmentReport:
                        {
                            if (this.Input.Message.isReply != true)
                            {
                                log_name = "CommonLibrary.Messages.SendMessage.ProcedureAssessmentReport";
                            }

                            log = CreateBTLog(log_name, null, this.Input.Message.UniqueIdentifier.ToString(), this.Input.Message.ClassName);
                        }
                        break;
                    case MessageTypeEnum.WorkflowApproval:
                        {
                            if (this.Input.Message.isReply != true)
                            {
                                log_name = "CommonLibrary.Messages.SendMessage.SendMessage";
                            }

                            log = CreateBTLog(log_name, null, this.Input.Message.UniqueIdentifier.ToString(), this.Input.Message.ClassName);
                        }
                        break;
                    case MessageTypeEnum.APPWorkflowApproval:
                        {
                            // The APP workflow and publish types always use the SendMessage log
                            // name, whether or not the message is a reply.
                            log_name = "CommonLibrary.Messages.SendMessage.SendMessage";
                            log = CreateBTLog(log_name, null, this.Input.Message.UniqueIdentifier.ToString(), this.Input.Message.ClassName);
                        }
                        break;
                    case MessageTypeEnum.APPPublish:
                        {
                            log_name = "CommonLibrary.Messages.SendMessage.SendMessage";
                            log = CreateBTLog(log_name, null, this.Input.Message.UniqueIdentifier.ToString(), this.Input.Message.ClassName);
                        }
                        break;
                    default:
                        break;
                }
                
                // The log entry is completed and written only when a case above created it.
                if (log != null)
                {
                    // A description passed to CreateBTLog is kept; otherwise the builder text
                    // becomes the description.
                    if (log.EventDescription == null)
                        log.EventDescription = description.ToString();

                    // User and company come from the transaction input, not from the message,
                    // although UpdateMessageInfo may have copied them onto the message.
                    log.ResponsibleUserName = this.Input.SentByUserCode;
                    log.CompanyCode = this.Input.SentByCompanyCode;
                    log.ProcessCodeBuyerSide = this.Input.Message.BuyerPPI;
                    log.ProcessCodeSupplierSide = this.Input.Message.SupplierPPI;

                    // The entry records both outcomes; failureReason stays null on success.
                    log.Result = success ? BTResultEnum.Success : BTResultEnum.Fail;
                    log.FailureReason = failureReason;

                    CreateBTLogEntry(log);
                }
            }
        }

        /// <summary>
        /// Changes the message in place without saving it; ExecuteInternal persists it afterwards.
        /// Messages being replied to are saved here directly.
        /// </summary>
        private void UpdateMessageInfo()
        {
            Input.Message.isSent = true;
            Input.Message.MessageDate = DateTime.UtcNow;
            Input.Message.MessageState = MessageStateEnum.Sent;

            // A message box is looked up only for company or user type From addresses, and only
            // when none is attached yet. First throws InvalidOperationException if the lookup
            // returns no boxes.
            if ((MessageBoxHelper.IsAddressCompanyType(this.Input.Message.From) || MessageBoxHelper.IsAddressUserType(this.Input.Message.From)))
            {
                if (!this.Input.Message.MessageBoxMessagesFilled)
                {
                    MessageBox box = MessageBoxHelper.GetMessageBoxsFromAddresses(new string[] { Input.Message.From }, true).First();
                    Input.Message.MessageBoxMessagesId = box.Id;
                }
            }

            // Input values overwrite the message's sender codes only when they are non-empty;
            // otherwise the message keeps its own values.
            if (!string.IsNullOrEmpty(Input.SentByUserCode))
            {
                Input.Message.SentByUserCode = Input.SentByUserCode;
            }
            if (!string.IsNullOrEmpty(Input.SentByCompanyCode))
            {
                Input.Message.SentByCompanyCode = Input.SentByCompanyCode;
            }
            // A message with at least one signature is flagged as signed; this code never sets the
            // flag back to false.
            if (Input.Message.SignedMessage != null && Input.Message.SignedMessage.Signatures != null && Input.Message.SignedMessage.Signatures.Count > 0)
            {
                Input.Message.isSigned = true;
            }

            // Recomputed from the current list, so a null or empty attachment list gives false.
            Input.Message.HasAttachments = Input.Message.Attachments != null && Input.Message.Attachments.Count > 0;

            // mark repliedmessage as replied
            bool isReply = false;
            // The ids of the messages being replied to are read from AditionalInfo, and isReply
            // reports whether any were found.
            var repliedMessages = MessageHelper.GetRepliedMessagesIds(Input.Message.AditionalInfo, out isReply);

            if (isReply)
            {
                EntityList<Fenlalio.CommonLibrary.Entities.Messages.Message> messages = Message.Repository.GetByIds(repliedMessages);
                if (messages.Count > 0)
                {
                    foreach (Fenlalio.CommonLibrary.Entities.Messages.Message message in messages)
                        message.MessageState = MessageStateEnum.Replied;

                    // All the messages being replied to are saved in one repository call, and only
                    // when at least one was found.
                    Message.Repository.Save(messages);
                }
            }
        }

        /// <summary>
        /// OriginalMessage is cleared before the message is handed to the dispatcher.
        /// </summary>
        private void Dispatch()
        {
            Input.Message.OriginalMessage = null;
            if (Input.Message.MessageType == MessageTypeEnum.Announcements)
            {
                // Use low priority queue for announcements
                CommonClientDispatcher.SendLowPriorityMessage(Input.Message.From, Input.Message.Recipients, this.Input.Message);
            }
            else
            {
                CommonClientDispatcher.SendTopPriorityMessage(Input.Message.From, Input.Message.Recipients, this.Input.Message);
            }
        }

        /// <summary>
        /// A receipt is created only for messages whose box is of type Procedure; the catalog and
        /// provider names come from the input.
        /// </summary>
        private void CreateReceipt()
        {
            if (Input.Message.MessageBoxMessages != null && Input.Message.MessageBoxMessages.MessageBoxType == MessageBoxType.Procedure)
            {
                if (this.Input.SendReceipt == null || (this.Input.SendReceipt != null && this.Input.SendReceipt == true))
                {
                    CreateReceiptHelper receiptHelper = new CreateReceiptHelper();
                    receiptHelper.CreateMessageReceipt(Input.Message, Input.CatalogName, Input.ProviderName);
                }
            }
        }

        /// <summary>
        /// An attachment that already has a Message owner with this message's identifier is kept as
        /// is. Any other attachment is cloned as a new entity and given that single owner,
        /// replacing the owners it was cloned with.
        /// </summary>
        private void CloneDocuments()
        {
            if (Input.Message.Attachments != null && Input.Message.Attachments.Count > 0)
            {
                EntityList<Fenlalio.CommonLibrary.Entities.Documents.Document> documentsClone = new EntityList<Document>();

                // MarkAsNew makes each clone persist as a separate document, and CleanParents
                // detaches the clone from the source document's parents.
                var config = new EntityCloneConfiguration() { MarkAsNew = true, CleanParents = true };
                Document doc;

                foreach (Document docToClone in Input.Message.Attachments)
                {
                    //check if current document has an owner (of type Message) already associated
                    if (docToClone.Owners.FirstOrDefault(o => o.OwnerType.Equals(Fenlalio.CommonLibrary.Entities.Common.OwnerTypeEnum.Message.ToString())
                        && o.Code.Equals(this.Input.Message.UniqueIdentifier.ToString())) == null)
                    {
                        // The clone's owner list is replaced, not extended, so the cloned document
                        // belongs only to this message.
                        doc = docToClone.Clone(config);
                        doc.Owners = new EntityList<Fenlalio.CommonLibrary.Entities.Common.Owner>() { new Fenlalio.CommonLibrary.Entities.Common.Owner()
                        {
                            Code = Input.Message.UniqueIdentifier.ToString(),
                            OwnerType = Fenlalio.CommonLibrary.Entities.Common.OwnerTypeEnum.Message.ToString()
                        }};

                        documentsClone.Add(doc);
                    }
                    else
                        documentsClone.Add(docToClone);
                }

                // The original attachment list is replaced by a list with the same order and
                // count, in which attachments not yet owned by this message are replaced by their
                // clones.
                Input.Message.Attachments = documentsClone;
            }
        }
    }

    public partial class SendMessageBusinessTransactionInputGenerated
    {
        public Message Message { get; set; }
        public string SentByCompanyCode { get; set; }
        public string SentByUserCode { get; set; }
        public string SignedByUserCode { get; set; }
        /// <summary>
        /// Null is treated as true by ExecuteInternal and CreateReceipt.
        /// </summary>
        public bool? SendReceipt { get; set; }
        public bool? MarketplaceForwarding { get; set; }
        public string CatalogName { get; set; }
        public string ProviderName { get; set; }
        /// <summary>
        /// Null is treated as true, and ExecuteInternal writes true back before the message is
        /// saved.
        /// </summary>
        public bool? SaveMessageInSender {get; set;}
    }

    public class SendMessageBusinessTransactionInput : SendMessageBusinessTransactionInputGenerated
    {
    }

    public partial class SendMessageBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public bool SentSuccessfully { get; set; }
        /// <summary>
        /// Holds the message's MessageDate; if that is null, the current UTC time when the output
        /// is built is used instead.
        /// </summary>
        public DateTime MessageSentDate { get; set; }
        public int? NumberValidRecipients { get; set; }
    }

    public class SendMessageBusinessTransactionOuput : SendMessageBusinessTransactionOuputGenerated
    {
    }
}
