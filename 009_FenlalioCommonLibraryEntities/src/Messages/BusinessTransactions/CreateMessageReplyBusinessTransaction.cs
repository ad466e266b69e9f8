/*
 * Builds and saves a draft reply to an existing message. It loads the original's message box and
 * copies procedure fields, reversing the buyer/supplier side. It clones the original's questions,
 * records the replied message id as XML, quotes the original body and prefixes the subject.
 * Recipients are the supplied list for reply-all, or otherwise the original sender. For reply-all,
 * attachments are cloned and then re-owned by the new message. The reply is saved, then the
 * original, then the output and event process info are filled. It throws if the original has no
 * message box.
 */
using System;
using System.Text;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents;
using System.Collections.Generic;
using static Fenlalio.CommonLibrary.EntitiesBase.Helpers.MessageBoxHelper;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    /// <summary>
    /// Requires Input.OriginalMessage to be set before execution; every path reads it. Output
    /// carries the new message's Id, UniqueIdentifier and the box type.
    /// </summary>
    public class CreateMessageReplyBusinessTransaction : CreateMessageReplyBusinessTransactionGenerated
    {
        public CreateMessageReplyBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Builds a reply transaction that reuses the parent's application, session and process
        /// info.
        /// </summary>
        public CreateMessageReplyBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CreateMessageReplyBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // Output is created before the message-box check, so it is already an empty result
            // object when the exception below is thrown.
            Output = new CreateMessageReplyBusinessTransactionOuput();
           
            // Both the box id and the loaded MessageBoxMessages must be present; otherwise the
            // else branch throws. The box itself is then reloaded from the repository by id.
            if(Input.OriginalMessage.MessageBoxMessagesId.HasValue && Input.OriginalMessage.MessageBoxMessages != null)
            {
                var MessageBoxRepo = MessageBox.Repository.GetById(Input.OriginalMessage.MessageBoxMessagesId.Value);
                var ProcessUniqueIdentifier = "";
                // ProcessUniqueIdentifier stays an empty string unless the box is a Procedure box
                // with an owner code. It is used only as SupplierPPI when the original came from
                // the Buyer side.
                if (MessageBoxRepo.MessageBoxType == MessageBoxTypeEnum.Procedure && MessageBoxRepo.MessageBoxOwnerCode != null)
                    ProcessUniqueIdentifier = MessageBoxRepo.MessageBoxOwnerCode;
                var messageType = Input.OriginalMessage.MessageType;
                // A reply to a ProcedureDocuments message becomes General; all other types are
                // kept as they are.
                if (messageType == MessageTypeEnum.ProcedureDocuments)
                    messageType = MessageTypeEnum.General;

                var newMessageQuestions = new EntityList<MessageQuestion>();
                bool addQuestions = false;

                if (Input.OriginalMessage != null)
                {
                    if (Input.OriginalMessage.AddQuestions != null)
                    {
                        // A null AddQuestions on the original leaves the flag false.
                        addQuestions = (bool)Input.OriginalMessage.AddQuestions;
                    }
                    foreach (var question in Input.OriginalMessage.Questions)
                    {
                        // The reply's question list is built from Clone(true) results, not from
                        // the original's list itself.
                        newMessageQuestions.Add(question.Clone(true));
                    }
                }

                //Associate related message ids to reply message (reply All functionality)
                StringBuilder additionalInfo = null;
                if (Input.OriginalMessage != null)
                {
                    // Example: for original Id 42 this produces
                    // "<AditionalInfo><InfoType>ProcedureMessage</InfoType><RepliedMsgs><Msg>42</Msg></RepliedMsgs></AditionalInfo>",
                    // which is stored in the reply's AditionalInfo.
                    additionalInfo = new StringBuilder("<AditionalInfo>");
                    additionalInfo.Append("<InfoType>ProcedureMessage</InfoType>");
                    additionalInfo.Append("<RepliedMsgs>");

                    //First one must be the first replied message - on UI this will show info about the text inserted on 'Reply All' in the correct order.
                    additionalInfo.Append(String.Format("<Msg>{0}</Msg>", Input.OriginalMessage.Id));

                    additionalInfo.Append("</RepliedMsgs>");
                    additionalInfo.Append("</AditionalInfo>");
                }

                // The sender is the loaded box's address, and the state is Draft. The side is
                // flipped: a Buyer original gives a Supplier reply, and any other side gives
                // Buyer. SupplierPPI comes from ProcessUniqueIdentifier for Buyer originals;
                // otherwise it is copied from the original. The nullable integer group is cast to
                // MessageRecipientsGroupEnum.
                Message message = new Message
                {
                    SendOptions = Input.OriginalMessage.SendOptions,
                    EnableAttachments = Input.EnableAttachments,
                    MessageDate = DateTime.UtcNow,
                    From = MessageBoxRepo.Address,
                    FromFriendlyname = MessageBoxRepo.AddressFriendlyname,
                    MessageState = MessageStateEnum.Draft,
                    SentByUserCode = Input.UserCode,
                    Market = Input.OriginalMessage.Market,
                    SentByCompanyCode = Input.CompanyCode,
                    MessageBoxMessagesId = MessageBoxRepo.Id,
                    MessageType = messageType,
                    ProcedureUniqueIdentifier = Input.OriginalMessage.ProcedureUniqueIdentifier,
                    ProcedureReference = Input.OriginalMessage.ProcedureReference,
                    ProcedureDescrition = Input.OriginalMessage.ProcedureDescrition,
                    BuyerPPI = Input.OriginalMessage.BuyerPPI,
                    SupplierPPI = (Input.OriginalMessage.MessageSide == MessageOriginSideEnum.Buyer ? ProcessUniqueIdentifier : Input.OriginalMessage.SupplierPPI),
                    MessageSide = (Input.OriginalMessage.MessageSide == MessageOriginSideEnum.Buyer ? MessageOriginSideEnum.Supplier : MessageOriginSideEnum.Buyer),
                    isReply = true,
                    MessageRecipientsGroup = (Input.MessageRecipientsGroup == null ? null : (MessageRecipientsGroupEnum?)Input.MessageRecipientsGroup),
                    Questions = newMessageQuestions,
                    AddQuestions = addQuestions,
                    AditionalInfo = (additionalInfo == null ? null : additionalInfo.ToString()),
                };

                // Only for reply-all: each original attachment is cloned, its MessageAttachments
                // is cleared and the clone is persisted before being added to the reply.
                if (Input.ReplyAll != null && ((bool)Input.ReplyAll) == true && Input.OriginalMessage.Attachments != null && Input.OriginalMessage.Attachments.Count > 0)
                {
                    message.Attachments =new EntityList<Document>() ;
                    foreach (Document attach in Input.OriginalMessage.Attachments)
                    {
                        var clone = attach.Clone(true);
                        clone.MessageAttachments = null;
                        clone.Persist();
                        message.Attachments.Add(clone);
                    }
                }

                if (!string.IsNullOrEmpty(Input.OriginalMessage.MessageBody))
                {
                    // The quote header is the original date converted from UTC to the context's
                    // time zone, then the HTML-encoded sender name. The original body follows
                    // inside a blockquote. MessageDate must have a value whenever the body is
                    // non-empty.
                    message.MessageBody = "<br><br>";
                    message.MessageBody +=
                        string.Format("{0} {1}", GetDateConvertedToTimeZone(Input.OriginalMessage.MessageDate.Value, Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.TimeZoneCode), System.Net.WebUtility.HtmlEncode(Input.OriginalMessage.FromFriendlyname));
                    message.MessageBody +=
                        string.Format("<blockquote>{0}</blockquote>", Input.OriginalMessage.MessageBody);
                }

                if(!string.IsNullOrEmpty(Input.OriginalMessage.Subject))
                    message.Subject = string.Format("RE: {0}", Input.OriginalMessage.Subject);

                // addicionar receipientes
                if (Input.ReplyAll != null && ((bool)Input.ReplyAll))
                {
                    // For reply-all, recipients come only from Input.MessageRecipients; when that
                    // is null, no recipients are assigned here.
                    if(Input.MessageRecipients != null) {
                        message.Recipients = new EntityList<MessageRecipient>();
                        message.Recipients.AddRange(Input.MessageRecipients);
                    }
                }
                else
                {
                    // For a plain reply, the single recipient is the original sender. Its
                    // CompanyCode comes from a release code if the address is a process-type
                    // address, and from a company-address lookup otherwise.
                    var from = Input.OriginalMessage.From;
                    var recipient = new MessageRecipient()
                    {
                        MessageBoxUniqueIdentifier = from,
                        Friendlyname = Input.OriginalMessage.FromFriendlyname,
                        CompanyCode = (IsAddressProcessType(from) ? GetReleaseCodeFromProcedureAddress(from) : GetCompanyCodeFromCompanyAddress(from))
                    };
                    message.Recipients.Add(recipient);
                }

                message.OriginalMessage = Input.OriginalMessage;

                //If is "Reply All" and mesasge type "General" change every response to visible to all recipient
                if (Input.ReplyAll != null && ((bool)Input.ReplyAll) && Input.OriginalMessage.MessageType == MessageTypeEnum.General)
                {
                    message.MessageRecipientsGroup = MessageRecipientsGroupEnum.Interested;
                    message.isPublic = true;
                }

                // The reply is persisted before the attachment owners below are rewritten, and
                // Output reads its Id and UniqueIdentifier afterwards.
                message.Persist();

                //If the reply is a "Reply All", the copied attachments are owned by the new message.
                if (Input.ReplyAll != null && ((bool)Input.ReplyAll) && Input.OriginalMessage.Attachments != null && Input.OriginalMessage.Attachments.Count > 0)
                {
                    // This condition matches the one above, so message.Attachments is the cloned
                    // list. Each clone's owners are replaced by a single "Message" owner keyed by
                    // the reply's UniqueIdentifier, and the clone is saved again.
                    foreach(Fenlalio.CommonLibrary.Entities.Documents.Document ncyAttachment in message.Attachments)
                    {
                        ncyAttachment.Owners.Clear();
                        ncyAttachment.Owners.Add(new Owner() { Code = message.UniqueIdentifier.ToString() , Description = "Message Attachment", OwnerType = "Message" });
                        ncyAttachment.Persist();
                    }
                }

                // The original message is saved again after the reply, together with any changes
                // made to it during this run.
                Input.OriginalMessage.Persist();

                #region Output
                Output.MessageBoxType = MessageBoxRepo.MessageBoxType;
                Output.MessageId = message.Id;
                Output.MessageUniqueIdentifier = message.UniqueIdentifier;

                #endregion

                
                var ctx = Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext;
                var buyer = message.BuyerPPI;
                var supplier = message.SupplierPPI;
                // Fills the current context's process info with the reply's buyer and supplier
                // PPI, its UniqueIdentifier text and its ClassName.
                EventHelper.FillBusinessTransactionProcessInfo(ctx, buyer, supplier, message.UniqueIdentifier.ToString(), message.ClassName);
            }
            else
            {
                // The error text includes the original message id and the context's login company
                // code.
                throw new Exception("Can not reply a message without message box!" +
                    " Message id: " + Input.OriginalMessage.Id +
                    ", Company code: " + Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginCompanyCode);
            }
        }

        #region @ functions

        /// <summary>
        /// ConvertTimeFromUtc treats the input as UTC and throws ArgumentException for a Local-kind
        /// value. FindSystemTimeZoneById throws when timeZoneCode is not a known zone id.
        /// </summary>
        private static DateTime GetDateConvertedToTimeZone(DateTime dateToConvert, string timeZoneCode)
        {
            var currentDate = TimeZoneInfo.ConvertTimeFromUtc(dateToConvert, TimeZoneInfo.FindSystemTimeZoneById(timeZoneCode));
            return currentDate;
        }

        #endregion
        
    }
}
