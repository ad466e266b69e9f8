/*
 * Converts messaging request messages into business transaction input objects. Each request type
 * has a Transform that returns null for a null request; otherwise it builds a fresh input and
 * passes it to the matching Fill, which copies values field by field. Fill reaches the properties
 * through casts to the Generated types on both sides. Nested values such as query parameters,
 * message entities and attached documents are converted by further Transform overloads, one of
 * them on DocumentsServiceAdapter. Some fields are copied only when the source is non-null, so a
 * missing value leaves whatever the new input already holds. All members are static and share no
 * state.
 */
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    public partial class MessagesServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        /// <summary>
        /// The identifier, company code, user code and buyer-side flag are copied without checks,
        /// so a null or default value in the request overwrites the target. Both arguments must be
        /// non-null: casting null yields null, and the first property access would then throw
        /// NullReferenceException.
        /// </summary>
        public static void Fill(InitMessageDisplayModelBusinessTransactionInput btInput, InitMessageDisplayModelRequestMessage dc)
        {
            ((InitMessageDisplayModelBusinessTransactionInputGenerated)btInput).Id = ((InitMessageDisplayModelRequestMessageGenerated)dc).Id;
            ((InitMessageDisplayModelBusinessTransactionInputGenerated)btInput).CurrentCompanyCode = ((InitMessageDisplayModelRequestMessageGenerated)dc).CurrentCompanyCode;
            ((InitMessageDisplayModelBusinessTransactionInputGenerated)btInput).CurrentUserCode = ((InitMessageDisplayModelRequestMessageGenerated)dc).CurrentUserCode;
            ((InitMessageDisplayModelBusinessTransactionInputGenerated)btInput).IsBuyerSide = ((InitMessageDisplayModelRequestMessageGenerated)dc).IsBuyerSide;
            // Only a non-null action name is copied. If the request omits it, the input keeps the
            // value it already had, so calling Fill on an input that was filled before does not
            // erase an earlier name.
            if (((InitMessageDisplayModelRequestMessageGenerated)dc).ControllerInitActionName != null)
            {
                ((InitMessageDisplayModelBusinessTransactionInputGenerated)btInput).ControllerInitActionName = ((InitMessageDisplayModelRequestMessageGenerated)dc).ControllerInitActionName;
            }
        }
        /// <summary>
        /// Null in, null out. No input is created for a missing request, so callers must handle a
        /// null result rather than expect an empty input.
        /// </summary>
        public static GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionInput Transform(GetMessagesByMessageBoxAddressAndNotFromMessageTypesRequestMessage dc)
        {
            // Starting from null lets the single return below cover both the missing-request case
            // and the populated case.
            GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionInput();
                // Fill never checks its arguments for null, which is why it runs only inside this
                // guard.
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// QueryParameters is not assigned as-is. It is passed through the Transform overload
        /// chosen by its static type, so the input receives that overload's result.
        /// </summary>
        public static void Fill(GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionInput btInput, GetMessagesByMessageBoxAddressAndNotFromMessageTypesRequestMessage dc)
        {
            ((GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionInputGenerated)btInput).QueryParameters = Transform(((GetMessagesByMessageBoxAddressAndNotFromMessageTypesRequestMessageGenerated)dc).QueryParameters);
        }
        /// <summary>
        /// This wrapper follows the same pattern: a null request gives a null input, and any other
        /// request gives a new input filled by the overload below.
        /// </summary>
        public static MessageBoxSearchBusinessTransactionInput Transform(MessageBoxSearchRequestMessage dc)
        {
            MessageBoxSearchBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new MessageBoxSearchBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// This is the same query-parameter conversion as the message-box-address lookup above,
        /// applied to the message-box search request.
        /// </summary>
        public static void Fill(MessageBoxSearchBusinessTransactionInput btInput, MessageBoxSearchRequestMessage dc)
        {
            ((MessageBoxSearchBusinessTransactionInputGenerated)btInput).QueryParameters = Transform(((MessageBoxSearchRequestMessageGenerated)dc).QueryParameters);
        }
        /// <summary>
        /// This wrapper delegates to the create/update/delete Fill below and returns null when the
        /// request is null.
        /// </summary>
        public static CUDMessageBusinessTransactionInput Transform(CUDMessageRequestMessage dc)
        {
            CUDMessageBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new CUDMessageBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Each of the three lists is handled only when it is present, so an absent list leaves the
        /// input's own default untouched. For example, a request with only EntitiesToUpdate set
        /// produces an input whose create and delete lists are whatever the constructor set.
        /// </summary>
        public static void Fill(CUDMessageBusinessTransactionInput btInput, CUDMessageRequestMessage dc)
        {
            // Created entities go through the Transform overload for the request's list type. The
            // result is cast to CustomList<Message>, and the cast throws InvalidCastException if
            // that overload returns any other list type.
            if (((CUDMessageRequestMessageGenerated)dc).EntitiesToCreate != null)
            {
                ((CUDMessageBusinessTransactionInputGenerated)btInput).EntitiesToCreate = (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Messages.Message>)Transform(((CUDMessageRequestMessageGenerated)dc).EntitiesToCreate);
            }

            // Updated entities take the same convert-then-cast path as created ones, so both must
            // satisfy the same list type.
            if (((CUDMessageRequestMessageGenerated)dc).EntitiesToUpdate != null)
            {
                ((CUDMessageBusinessTransactionInputGenerated)btInput).EntitiesToUpdate = (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Messages.Message>)Transform(((CUDMessageRequestMessageGenerated)dc).EntitiesToUpdate);
            }

            // Deleted entities are not converted: the Items of the request's collection are
            // assigned directly, so no per-entity Transform runs for deletions.
            if (((CUDMessageRequestMessageGenerated)dc).EntitiesToDelete != null)
            {
                ((CUDMessageBusinessTransactionInputGenerated)btInput).EntitiesToDelete = ((CUDMessageRequestMessageGenerated)dc).EntitiesToDelete != null ? ((CUDMessageRequestMessageGenerated)dc).EntitiesToDelete.Items : null;
            }
        }
        /// <summary>
        /// This wrapper returns null for a null request; otherwise it creates the by-id input and
        /// fills it below.
        /// </summary>
        public static MessageGetByIdBusinessTransactionInput Transform(MessageGetByIdRequestMessage dc)
        {
            MessageGetByIdBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new MessageGetByIdBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// The identifier is always copied, including a default value.
        /// </summary>
        public static void Fill(MessageGetByIdBusinessTransactionInput btInput, MessageGetByIdRequestMessage dc)
        {
            ((MessageGetByIdBusinessTransactionInputGenerated)btInput).Id = ((MessageGetByIdRequestMessageGenerated)dc).Id;

            // GetAuditFields is copied only when the request sets it, so an unset flag keeps the
            // input's constructor default instead of becoming null.
            if (((MessageGetByIdRequestMessageGenerated)dc).GetAuditFields != null)
            {
                ((MessageGetByIdBusinessTransactionInputGenerated)btInput).GetAuditFields = ((MessageGetByIdRequestMessageGenerated)dc).GetAuditFields;
            }
        }
        /// <summary>
        /// This wrapper returns null when no request is given, and otherwise creates and fills a
        /// deactivation input.
        /// </summary>
        public static MessageTemplateDeactivateBusinessTransactionInput Transform(MessageTemplateDeactivateRequestMessage dc)
        {
            MessageTemplateDeactivateBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new MessageTemplateDeactivateBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// MessageTemplatesToDeactivate is assigned directly, with no per-template conversion and
        /// no null check. A null list in the request therefore becomes null in the input.
        /// </summary>
        public static void Fill(MessageTemplateDeactivateBusinessTransactionInput btInput, MessageTemplateDeactivateRequestMessage dc)
        {
            ((MessageTemplateDeactivateBusinessTransactionInputGenerated)btInput).MessageTemplatesToDeactivate = ((MessageTemplateDeactivateRequestMessageGenerated)dc).MessageTemplatesToDeactivate;
        }
        /// <summary>
        /// The send-and-sign wrapper returns null for a null request; otherwise it builds the input
        /// through the overload below.
        /// </summary>
        public static SendAndSignMessageBusinessTransactionInput Transform(SendAndSignMessageRequestMessage dc)
        {
            SendAndSignMessageBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new SendAndSignMessageBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// MessageId, FileKey and SignatureKey are copied unconditionally, nulls included.
        /// </summary>
        public static void Fill(SendAndSignMessageBusinessTransactionInput btInput, SendAndSignMessageRequestMessage dc)
        {
            ((SendAndSignMessageBusinessTransactionInputGenerated)btInput).MessageId = ((SendAndSignMessageRequestMessageGenerated)dc).MessageId;
            ((SendAndSignMessageBusinessTransactionInputGenerated)btInput).FileKey = ((SendAndSignMessageRequestMessageGenerated)dc).FileKey;
            ((SendAndSignMessageBusinessTransactionInputGenerated)btInput).SignatureKey = ((SendAndSignMessageRequestMessageGenerated)dc).SignatureKey;
            // SentByCompanyCode is optional: with null in the request, the input keeps its
            // existing value.
            if (((SendAndSignMessageRequestMessageGenerated)dc).SentByCompanyCode != null)
            {
                ((SendAndSignMessageBusinessTransactionInputGenerated)btInput).SentByCompanyCode = ((SendAndSignMessageRequestMessageGenerated)dc).SentByCompanyCode;
            }
        }
        /// <summary>
        /// This wrapper returns null for a null request; otherwise it creates and fills an
        /// attachment input.
        /// </summary>
        public static AddMessageAttachmentsBusinessTransactionInput Transform(AddMessageAttachmentsRequestMessage dc)
        {
            AddMessageAttachmentsBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new AddMessageAttachmentsBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// The message is assigned without conversion. The attachments alone are converted.
        /// </summary>
        public static void Fill(AddMessageAttachmentsBusinessTransactionInput btInput, AddMessageAttachmentsRequestMessage dc)
        {
            ((AddMessageAttachmentsBusinessTransactionInputGenerated)btInput).Message = ((AddMessageAttachmentsRequestMessageGenerated)dc).Message;
            // Attachments go through DocumentsServiceAdapter.Transform, so document conversion
            // rules live with the document adapter. The result is cast to CustomList<Document>,
            // and any other list type would throw InvalidCastException.
            if (((AddMessageAttachmentsRequestMessageGenerated)dc).Attachments != null)
            {
                ((AddMessageAttachmentsBusinessTransactionInputGenerated)btInput).Attachments = (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Documents.Document>)Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(((AddMessageAttachmentsRequestMessageGenerated)dc).Attachments);
            }

            // NeedToCheckMessageState is copied only when present, so an omitted value leaves the
            // input's default in effect.
            if (((AddMessageAttachmentsRequestMessageGenerated)dc).NeedToCheckMessageState != null)
            {
                ((AddMessageAttachmentsBusinessTransactionInputGenerated)btInput).NeedToCheckMessageState = ((AddMessageAttachmentsRequestMessageGenerated)dc).NeedToCheckMessageState;
            }
        }
        /// <summary>
        /// This wrapper returns null for a null request; otherwise it delegates to the export Fill.
        /// </summary>
        public static ExportMessageQuestionsBusinessTransactionInput Transform(ExportMessageQuestionsRequestMessage dc)
        {
            ExportMessageQuestionsBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new ExportMessageQuestionsBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// The message goes through the message Transform overload. The user, company and language
        /// codes are copied as they are, so a null code in the request arrives as null in the
        /// input.
        /// </summary>
        public static void Fill(ExportMessageQuestionsBusinessTransactionInput btInput, ExportMessageQuestionsRequestMessage dc)
        {
            ((ExportMessageQuestionsBusinessTransactionInputGenerated)btInput).Message = Transform(((ExportMessageQuestionsRequestMessageGenerated)dc).Message);
            ((ExportMessageQuestionsBusinessTransactionInputGenerated)btInput).UserCode = ((ExportMessageQuestionsRequestMessageGenerated)dc).UserCode;
            ((ExportMessageQuestionsBusinessTransactionInputGenerated)btInput).CompanyCode = ((ExportMessageQuestionsRequestMessageGenerated)dc).CompanyCode;
            ((ExportMessageQuestionsBusinessTransactionInputGenerated)btInput).LanguageCode = ((ExportMessageQuestionsRequestMessageGenerated)dc).LanguageCode;
        }
        /// <summary>
        /// This wrapper follows the null-in-null-out pattern for the message-with-attachments
        /// request.
        /// </summary>
        public static GetMessageWithAttachmentsBusinessTransactionInput Transform(GetMessageWithAttachmentsRequestMessage dc)
        {
            GetMessageWithAttachmentsBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new GetMessageWithAttachmentsBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Unlike the export and send paths, Message is assigned here directly, without a Transform
        /// call.
        /// </summary>
        public static void Fill(GetMessageWithAttachmentsBusinessTransactionInput btInput, GetMessageWithAttachmentsRequestMessage dc)
        {
            ((GetMessageWithAttachmentsBusinessTransactionInputGenerated)btInput).Message = ((GetMessageWithAttachmentsRequestMessageGenerated)dc).Message;
        }
        /// <summary>
        /// This wrapper returns null for a null request; otherwise it builds a template search
        /// input.
        /// </summary>
        public static MessageTemplateIndexedSearchBusinessTransactionInput Transform(MessageTemplateIndexedSearchRequestMessage dc)
        {
            MessageTemplateIndexedSearchBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new MessageTemplateIndexedSearchBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// The template search query parameters are converted by their own Transform overload
        /// rather than shared by reference assignment.
        /// </summary>
        public static void Fill(MessageTemplateIndexedSearchBusinessTransactionInput btInput, MessageTemplateIndexedSearchRequestMessage dc)
        {
            ((MessageTemplateIndexedSearchBusinessTransactionInputGenerated)btInput).QueryParameters = Transform(((MessageTemplateIndexedSearchRequestMessageGenerated)dc).QueryParameters);
        }
        /// <summary>
        /// This wrapper returns null for a null request; otherwise it creates the last-sent-time
        /// input.
        /// </summary>
        public static GetLastMessageSentDateTimeByBuyerPPIBusinessTransactionInput Transform(GetLastMessageSentDateTimeByBuyerPPIRequestMessage dc)
        {
            GetLastMessageSentDateTimeByBuyerPPIBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new GetLastMessageSentDateTimeByBuyerPPIBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// The only field, QueryParameters, is converted through the Transform overload for its
        /// type.
        /// </summary>
        public static void Fill(GetLastMessageSentDateTimeByBuyerPPIBusinessTransactionInput btInput, GetLastMessageSentDateTimeByBuyerPPIRequestMessage dc)
        {
            ((GetLastMessageSentDateTimeByBuyerPPIBusinessTransactionInputGenerated)btInput).QueryParameters = Transform(((GetLastMessageSentDateTimeByBuyerPPIRequestMessageGenerated)dc).QueryParameters);
        }
        /// <summary>
        /// This wrapper returns null for a null request; otherwise it fills a template
        /// create/update/delete input.
        /// </summary>
        public static CUDMessageTemplateBusinessTransactionInput Transform(CUDMessageTemplateRequestMessage dc)
        {
            CUDMessageTemplateBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new CUDMessageTemplateBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// This mirrors the message create/update/delete Fill, with the lists cast to
        /// CustomList&lt;MessageTemplate&gt;. Each list is handled only when present.
        /// </summary>
        public static void Fill(CUDMessageTemplateBusinessTransactionInput btInput, CUDMessageTemplateRequestMessage dc)
        {
            if (((CUDMessageTemplateRequestMessageGenerated)dc).EntitiesToCreate != null)
            {
                ((CUDMessageTemplateBusinessTransactionInputGenerated)btInput).EntitiesToCreate = (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Messages.MessageTemplate>)Transform(((CUDMessageTemplateRequestMessageGenerated)dc).EntitiesToCreate);
            }

            if (((CUDMessageTemplateRequestMessageGenerated)dc).EntitiesToUpdate != null)
            {
                ((CUDMessageTemplateBusinessTransactionInputGenerated)btInput).EntitiesToUpdate = (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Messages.MessageTemplate>)Transform(((CUDMessageTemplateRequestMessageGenerated)dc).EntitiesToUpdate);
            }

            // Templates to delete are passed on as the request collection's Items, with no
            // per-template conversion.
            if (((CUDMessageTemplateRequestMessageGenerated)dc).EntitiesToDelete != null)
            {
                ((CUDMessageTemplateBusinessTransactionInputGenerated)btInput).EntitiesToDelete = ((CUDMessageTemplateRequestMessageGenerated)dc).EntitiesToDelete != null ? ((CUDMessageTemplateRequestMessageGenerated)dc).EntitiesToDelete.Items : null;
            }
        }
        /// <summary>
        /// This wrapper returns null for a null request; otherwise it creates and fills a send
        /// input.
        /// </summary>
        public static SendMessageBusinessTransactionInput Transform(SendMessageRequestMessage dc)
        {
            SendMessageBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new SendMessageBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// The message is always converted through its Transform overload. The optional fields that
        /// follow are copied only when non-null. For example, with SentByCompanyCode null and
        /// SentByUserCode set, the input keeps its initial company code and takes the request's
        /// user code.
        /// </summary>
        public static void Fill(SendMessageBusinessTransactionInput btInput, SendMessageRequestMessage dc)
        {
            ((SendMessageBusinessTransactionInputGenerated)btInput).Message = Transform(((SendMessageRequestMessageGenerated)dc).Message);
            if (((SendMessageRequestMessageGenerated)dc).SentByCompanyCode != null)
            {
                ((SendMessageBusinessTransactionInputGenerated)btInput).SentByCompanyCode = ((SendMessageRequestMessageGenerated)dc).SentByCompanyCode;
            }

            if (((SendMessageRequestMessageGenerated)dc).SentByUserCode != null)
            {
                ((SendMessageBusinessTransactionInputGenerated)btInput).SentByUserCode = ((SendMessageRequestMessageGenerated)dc).SentByUserCode;
            }

            if (((SendMessageRequestMessageGenerated)dc).SignedByUserCode != null)
            {
                ((SendMessageBusinessTransactionInputGenerated)btInput).SignedByUserCode = ((SendMessageRequestMessageGenerated)dc).SignedByUserCode;
            }

            // SendReceipt is copied only when present, so an unset receipt option keeps the
            // input's default.
            if (((SendMessageRequestMessageGenerated)dc).SendReceipt != null)
            {
                ((SendMessageBusinessTransactionInputGenerated)btInput).SendReceipt = ((SendMessageRequestMessageGenerated)dc).SendReceipt;
            }

            if (((SendMessageRequestMessageGenerated)dc).MarketplaceForwarding != null)
            {
                ((SendMessageBusinessTransactionInputGenerated)btInput).MarketplaceForwarding = ((SendMessageRequestMessageGenerated)dc).MarketplaceForwarding;
            }

            // CatalogName is optional here. ProviderName, just below, is copied with no check, so
            // a null provider in the request always overwrites the input.
            if (((SendMessageRequestMessageGenerated)dc).CatalogName != null)
            {
                ((SendMessageBusinessTransactionInputGenerated)btInput).CatalogName = ((SendMessageRequestMessageGenerated)dc).CatalogName;
            }

            ((SendMessageBusinessTransactionInputGenerated)btInput).ProviderName = ((SendMessageRequestMessageGenerated)dc).ProviderName;
            // SaveMessageInSender is the last optional field. Leaving it null in the request keeps
            // the input's own default.
            if (((SendMessageRequestMessageGenerated)dc).SaveMessageInSender != null)
            {
                ((SendMessageBusinessTransactionInputGenerated)btInput).SaveMessageInSender = ((SendMessageRequestMessageGenerated)dc).SaveMessageInSender;
            }
        }
        /// <summary>
        /// This wrapper returns null for a null request; otherwise it builds the last-received-time
        /// input.
        /// </summary>
        public static GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransactionInput Transform(GetLastMessageReceivedDateTimeByBuyerPPIRequestMessage dc)
        {
            GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// The received-time lookup takes only query parameters, converted by the matching
        /// Transform overload.
        /// </summary>
        public static void Fill(GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransactionInput btInput, GetLastMessageReceivedDateTimeByBuyerPPIRequestMessage dc)
        {
            ((GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransactionInputGenerated)btInput).QueryParameters = Transform(((GetLastMessageReceivedDateTimeByBuyerPPIRequestMessageGenerated)dc).QueryParameters);
        }
        /// <summary>
        /// This wrapper returns null for a null request; otherwise it creates the
        /// message-box-address lookup input.
        /// </summary>
        public static GetMessagesByMessageBoxAddressBusinessTransactionInput Transform(GetMessagesByMessageBoxAddressRequestMessage dc)
        {
            GetMessagesByMessageBoxAddressBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new GetMessagesByMessageBoxAddressBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Query parameters are converted the same way as in the other lookups: through the
        /// Transform overload chosen by their static type.
        /// </summary>
        public static void Fill(GetMessagesByMessageBoxAddressBusinessTransactionInput btInput, GetMessagesByMessageBoxAddressRequestMessage dc)
        {
            ((GetMessagesByMessageBoxAddressBusinessTransactionInputGenerated)btInput).QueryParameters = Transform(((GetMessagesByMessageBoxAddressRequestMessageGenerated)dc).QueryParameters);
        }
        /// <summary>
        /// This wrapper follows the same pattern as the rest: a null request gives null, and any
        /// other request gives a new count input.
        /// </summary>
        public static CountMessagesReceivedByBuyerPPIBusinessTransactionInput Transform(CountMessagesReceivedByBuyerPPIRequestMessage dc)
        {
            CountMessagesReceivedByBuyerPPIBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new CountMessagesReceivedByBuyerPPIBusinessTransactionInput();
                // The Fill overload matching
                // CountMessagesReceivedByBuyerPPIBusinessTransactionInput does the field copying.
                // This method only creates the object and returns it.
                Fill(btInput, dc);
            }

            return btInput;
        }
    }
}
