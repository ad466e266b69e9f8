/*
 * Converts message-service business transaction outputs into service-contract response messages.
 * Each output type has a static Transform and Fill pair. Transform returns null for a null input;
 * otherwise it creates an empty response and hands both objects to the matching Fill. Fill copies
 * each value across and converts nested objects through further Transform overloads, some of them
 * on DocumentsServiceAdapter and CommonServiceAdapter. Fill never checks its own arguments, so it
 * must be called with non-null objects, which Transform guarantees for the output side.
 */
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    public partial class MessagesServiceAdapter : ServiceAdapterBase
    {      
        /// <summary>
        /// Copies the display-model output into an existing response. Each value is copied only
        /// when it is non-null, so a null on the output leaves whatever the response already held
        /// rather than clearing it. Complex values are converted through a Transform overload
        /// chosen by their type, and simple values are assigned directly. Passing a null btOutput
        /// or dc throws a NullReferenceException on the first property access.
        /// </summary>
        public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Messages.InitMessageDisplayModelResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.InitMessageDisplayModelBusinessTransactionOuput btOutput)
        {
            // The message itself is converted, not assigned, so the response holds a contract
            // object built from the entity.
            if (btOutput.Message != null)
            {
                dc.Message = Transform(btOutput.Message);
            }
            if (btOutput.SentByCompany != null)
            {
                // Assigned directly with no conversion, so the response refers to the same value
                // the output holds.
                dc.SentByCompany = btOutput.SentByCompany;
            }
            if (btOutput.SentByUser != null)
            {
                dc.SentByUser = btOutput.SentByUser;
            }
            if (btOutput.Participants != null)
            {
                // Participants, and later Receivers and MessageRecipients, go through a Transform
                // overload that matches their own type, not this file's response-level Transform.
                dc.Participants = Transform(btOutput.Participants);
            }
            if (btOutput.SelectedMessageState != null)
            {
                dc.SelectedMessageState = Transform(btOutput.SelectedMessageState);
            }
            if (btOutput.MessageTypes != null)
            {
                dc.MessageTypes = Transform(btOutput.MessageTypes);
            }
            if (btOutput.MessageStates != null)
            {
                dc.MessageStates = Transform(btOutput.MessageStates);
            }
            if (btOutput.SignatureId != null)
            {
                dc.SignatureId = btOutput.SignatureId;
            }
            if (btOutput.Receivers != null)
            {
                dc.Receivers = Transform(btOutput.Receivers);
            }
            if (btOutput.CanReply != null)
            {
                dc.CanReply = btOutput.CanReply;
            }
            if (btOutput.FromCommunity != null)
            {
                dc.FromCommunity = btOutput.FromCommunity;
            }
            if (btOutput.OriginalMessageState != null)
            {
                dc.OriginalMessageState = Transform(btOutput.OriginalMessageState);
            }
            if (btOutput.MessageBoxId != null)
            {
                dc.MessageBoxId = btOutput.MessageBoxId;
            }
            if (btOutput.OpDossierUniqueIdentifier != null)
            {
                dc.OpDossierUniqueIdentifier = btOutput.OpDossierUniqueIdentifier;
            }
            if (btOutput.BuyerDossierUniqueIdentifier != null)
            {
                dc.BuyerDossierUniqueIdentifier = btOutput.BuyerDossierUniqueIdentifier;
            }
            if (btOutput.ContractNoticeUniqueIdentifier != null)
            {
                dc.ContractNoticeUniqueIdentifier = btOutput.ContractNoticeUniqueIdentifier;
            }
            if (btOutput.MessageAttachments != null)
            {
                // Attachments belong to the documents adapter's conversion, so the call goes to
                // DocumentsServiceAdapter instead of an overload in this class.
                dc.MessageAttachments = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(btOutput.MessageAttachments);
            }
            if (btOutput.SignedMessage != null)
            {
                // The signed message is also converted by the documents adapter, which keeps the
                // document-shaped values under one conversion.
                dc.SignedMessage = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(btOutput.SignedMessage);
            }
            if (btOutput.PublicMessageId != null)
            {
                dc.PublicMessageId = btOutput.PublicMessageId;
            }
            if (btOutput.CanReplyAll != null)
            {
                dc.CanReplyAll = btOutput.CanReplyAll;
            }
            if (btOutput.CanCopyAttachmentsToReply != null)
            {
                dc.CanCopyAttachmentsToReply = btOutput.CanCopyAttachmentsToReply;
            }
            if (btOutput.BuyerSide != null)
            {
                dc.BuyerSide = btOutput.BuyerSide;
            }
            if (btOutput.MessageRecipients != null)
            {
                dc.MessageRecipients = Transform(btOutput.MessageRecipients);
            }
            if (btOutput.ContractNoticeId != null)
            {
                dc.ContractNoticeId = btOutput.ContractNoticeId;
            }
            if (btOutput.RequestId != null)
            {
                dc.RequestId = btOutput.RequestId;
            }
            if (btOutput.AddAttachmentEnabled != null)
            {
                dc.AddAttachmentEnabled = btOutput.AddAttachmentEnabled;
            }
            if (btOutput.FromContractNoticePublic != null)
            {
                dc.FromContractNoticePublic = btOutput.FromContractNoticePublic;
            }
            if (btOutput.ShouldDisplayProcedureRef != null)
            {
                dc.ShouldDisplayProcedureRef = btOutput.ShouldDisplayProcedureRef;
            }
            if (btOutput.AnnualPurchasingPlanYear != null)
            {
                dc.AnnualPurchasingPlanYear = btOutput.AnnualPurchasingPlanYear;
            }
            if (btOutput.AnnualPurchasingPlanId != null)
            {
                dc.AnnualPurchasingPlanId = btOutput.AnnualPurchasingPlanId;
            }
            if (btOutput.AddQuestionsSelected != null)
            {
                dc.AddQuestionsSelected = btOutput.AddQuestionsSelected;
            }
            if (btOutput.QuestionsType != null)
            {
                // The questions type is converted by CommonServiceAdapter.
                dc.QuestionsType = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.QuestionsType);
            }
            if (btOutput.FromSupplierCompany != null)
            {
                dc.FromSupplierCompany = btOutput.FromSupplierCompany;
            }
            if (btOutput.ShowDownloadDocument != null)
            {
                // This is the last copied value; any value not listed in this method stays at the
                // response's default.
                dc.ShowDownloadDocument = btOutput.ShowDownloadDocument;
            }
        }
        /// <summary>
        /// Entry point for converting the buyer message-count output. A null output gives a null
        /// response instead of an empty one, so callers must handle null. For example,
        /// Transform(null) returns null and never reaches Fill.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Messages.CountMessagesReceivedByBuyerPPIResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.CountMessagesReceivedByBuyerPPIBusinessTransactionOuput btOutput)
        {
            // Starting from null is what makes a null input return null.
            global::Fenlalio.CommonLibrary.Services.Contracts.Messages.CountMessagesReceivedByBuyerPPIResponseMessage msg = null;
            if (btOutput != null)
            {
                msg = new global::Fenlalio.CommonLibrary.Services.Contracts.Messages.CountMessagesReceivedByBuyerPPIResponseMessage();
                // Fill runs only after the null check, which is the precondition its body relies
                // on.
                Fill(msg, btOutput);
            }
            return msg;
        }
        /// <summary>
        /// Only QueryResult is carried over. If it is null, the new response keeps its default
        /// QueryResult.
        /// </summary>
        public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Messages.CountMessagesReceivedByBuyerPPIResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.CountMessagesReceivedByBuyerPPIBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                // The query result is converted through the overload that matches its type, which
                // keeps the result shape separate from this response wrapper.
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        /// <summary>
        /// Converts the indexed template search output. It follows the same null-in, null-out
        /// pattern as the other Transform methods.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateIndexedSearchResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.MessageTemplateIndexedSearchBusinessTransactionOuput btOutput)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateIndexedSearchResponseMessage msg = null;
            if (btOutput != null)
            {
                msg = new global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateIndexedSearchResponseMessage();
                Fill(msg, btOutput);
            }
            return msg;
        }
        public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateIndexedSearchResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.MessageTemplateIndexedSearchBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                // Only a non-null query result is converted; a null one leaves the response field
                // untouched.
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }

        /// <summary>
        /// Converts the message-info-by-id output, returning null when there is no output.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessageInfoByIdQueryResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.GetMessageInfoByIdQueryBusinessTransactionOuput btOutput)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessageInfoByIdQueryResponseMessage msg = null;
            if (btOutput != null)
            {
                msg = new global::Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessageInfoByIdQueryResponseMessage();
                Fill(msg, btOutput);
            }
            return msg;
        }
        public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessageInfoByIdQueryResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.GetMessageInfoByIdQueryBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }

        /// <summary>
        /// Converts the message-box listing output. The filtering it describes happens before this
        /// point; this method only copies the result.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndNotFromMessageTypesResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionOuput btOutput)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndNotFromMessageTypesResponseMessage msg = null;
            if (btOutput != null)
            {
                msg = new global::Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndNotFromMessageTypesResponseMessage();
                Fill(msg, btOutput);
            }
            return msg;
        }
        public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndNotFromMessageTypesResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        /// <summary>
        /// Converts the non-indexed template search output in the same way as the indexed variant
        /// above.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateSearchResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.MessageTemplateSearchBusinessTransactionOuput btOutput)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateSearchResponseMessage msg = null;
            if (btOutput != null)
            {
                msg = new global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateSearchResponseMessage();
                Fill(msg, btOutput);
            }
            return msg;
        }
        public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateSearchResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.MessageTemplateSearchBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        /// <summary>
        /// Converts the reply-creation output. Its Fill, unlike the others, copies values without
        /// null checks.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Messages.CreateMessageReplyResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.CreateMessageReplyBusinessTransactionOuput btOutput)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Messages.CreateMessageReplyResponseMessage msg = null;
            if (btOutput != null)
            {
                msg = new global::Fenlalio.CommonLibrary.Services.Contracts.Messages.CreateMessageReplyResponseMessage();
                Fill(msg, btOutput);
            }
            return msg;
        }
        /// <summary>
        /// Every value is written unconditionally, so a null on the output replaces the response's
        /// current value instead of preserving it.
        /// </summary>
        public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Messages.CreateMessageReplyResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.CreateMessageReplyBusinessTransactionOuput btOutput)
        {

            dc.MessageUniqueIdentifier = btOutput.MessageUniqueIdentifier;
            // MessageBoxType is always passed to Transform, whatever its value, so that overload's
            // handling of its input decides the result.
            dc.MessageBoxType = Transform(btOutput.MessageBoxType);
            // MessageId is copied last, with no dependency on the earlier assignments.
            dc.MessageId = btOutput.MessageId;
        }
        /// <summary>
        /// Converts the template-by-id output and carries over only its query result.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateGetByIdResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.MessageTemplateGetByIdBusinessTransactionOuput btOutput)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateGetByIdResponseMessage msg = null;
            if (btOutput != null)
            {
                msg = new global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateGetByIdResponseMessage();
                Fill(msg, btOutput);
            }
            return msg;
        }
        public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateGetByIdResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.MessageTemplateGetByIdBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        /// <summary>
        /// Converts the template activation output. A non-null output yields an empty response,
        /// because its Fill copies nothing.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateActivateResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.MessageTemplateActivateBusinessTransactionOuput btOutput)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateActivateResponseMessage msg = null;
            if (btOutput != null)
            {
                msg = new global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateActivateResponseMessage();
                Fill(msg, btOutput);
            }
            return msg;
        }
        /// <summary>
        /// Intentionally has no body: the activation output contributes no values, so the response
        /// stays at its defaults.
        /// </summary>
        public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateActivateResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.MessageTemplateActivateBusinessTransactionOuput btOutput)
        {
        }
        /// <summary>
        /// Converts the attachment-removal output with the same pattern: null gives null, otherwise
        /// a new response is built.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Messages.RemoveMessageAttachmentsResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.RemoveMessageAttachmentsBusinessTransactionOuput btOutput)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Messages.RemoveMessageAttachmentsResponseMessage msg = null;
            if (btOutput != null)
            {
                msg = new global::Fenlalio.CommonLibrary.Services.Contracts.Messages.RemoveMessageAttachmentsResponseMessage();
                // Dispatches to the Fill overload whose parameter types match this response and
                // output pair.
                Fill(msg, btOutput);
            }
            return msg;
        }
    }
}
