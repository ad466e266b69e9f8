// Service base of the Messages module: each operation of IMessagesService runs its business transaction,
// with the request and output mapped by MessagesServiceAdapter (same shape as LoggingServiceGenerated).
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple, InstanceContextMode = InstanceContextMode.Single)]
    public abstract class MessagesServiceGenerated : ServiceImplementationBase
    {
        public virtual SaveMessageAsDraftResponseMessage SaveMessageAsDraft(SaveMessageAsDraftRequestMessage request)
        {
            return Execute<SaveMessageAsDraftRequestMessage, SaveMessageAsDraftResponseMessage>(request, SaveMessageAsDraftImplementation);
        }

        protected virtual SaveMessageAsDraftResponseMessage SaveMessageAsDraftImplementation(SaveMessageAsDraftRequestMessage request)
        {
            SaveMessageAsDraftResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.SaveMessageAsDraftBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual MessageTemplateGetByIdResponseMessage MessageTemplateGetById(MessageTemplateGetByIdRequestMessage request)
        {
            return Execute<MessageTemplateGetByIdRequestMessage, MessageTemplateGetByIdResponseMessage>(request, MessageTemplateGetByIdImplementation);
        }

        protected virtual MessageTemplateGetByIdResponseMessage MessageTemplateGetByIdImplementation(MessageTemplateGetByIdRequestMessage request)
        {
            MessageTemplateGetByIdResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.MessageTemplateGetByIdBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual SendMessageResponseMessage SendMessage(SendMessageRequestMessage request)
        {
            return Execute<SendMessageRequestMessage, SendMessageResponseMessage>(request, SendMessageImplementation);
        }

        protected virtual SendMessageResponseMessage SendMessageImplementation(SendMessageRequestMessage request)
        {
            SendMessageResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.SendMessageBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual AddMessageAttachmentsResponseMessage AddMessageAttachments(AddMessageAttachmentsRequestMessage request)
        {
            return Execute<AddMessageAttachmentsRequestMessage, AddMessageAttachmentsResponseMessage>(request, AddMessageAttachmentsImplementation);
        }

        protected virtual AddMessageAttachmentsResponseMessage AddMessageAttachmentsImplementation(AddMessageAttachmentsRequestMessage request)
        {
            AddMessageAttachmentsResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.AddMessageAttachmentsBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual CountSentOrReceivedMessagesByOwnerCodeResponseMessage CountSentOrReceivedMessagesByOwnerCode(CountSentOrReceivedMessagesByOwnerCodeRequestMessage request)
        {
            return Execute<CountSentOrReceivedMessagesByOwnerCodeRequestMessage, CountSentOrReceivedMessagesByOwnerCodeResponseMessage>(request, CountSentOrReceivedMessagesByOwnerCodeImplementation);
        }

        protected virtual CountSentOrReceivedMessagesByOwnerCodeResponseMessage CountSentOrReceivedMessagesByOwnerCodeImplementation(CountSentOrReceivedMessagesByOwnerCodeRequestMessage request)
        {
            CountSentOrReceivedMessagesByOwnerCodeResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.CountSentOrReceivedMessagesByOwnerCodeBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual GetMessageWithAttachmentsResponseMessage GetMessageWithAttachments(GetMessageWithAttachmentsRequestMessage request)
        {
            return Execute<GetMessageWithAttachmentsRequestMessage, GetMessageWithAttachmentsResponseMessage>(request, GetMessageWithAttachmentsImplementation);
        }

        protected virtual GetMessageWithAttachmentsResponseMessage GetMessageWithAttachmentsImplementation(GetMessageWithAttachmentsRequestMessage request)
        {
            GetMessageWithAttachmentsResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.GetMessageWithAttachmentsBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual GetLastMessageReceivedDateTimeByBuyerPPIResponseMessage GetLastMessageReceivedDateTimeByBuyerPPI(GetLastMessageReceivedDateTimeByBuyerPPIRequestMessage request)
        {
            return Execute<GetLastMessageReceivedDateTimeByBuyerPPIRequestMessage, GetLastMessageReceivedDateTimeByBuyerPPIResponseMessage>(request, GetLastMessageReceivedDateTimeByBuyerPPIImplementation);
        }

        protected virtual GetLastMessageReceivedDateTimeByBuyerPPIResponseMessage GetLastMessageReceivedDateTimeByBuyerPPIImplementation(GetLastMessageReceivedDateTimeByBuyerPPIRequestMessage request)
        {
            GetLastMessageReceivedDateTimeByBuyerPPIResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual MessageTemplateActivateResponseMessage MessageTemplateActivate(MessageTemplateActivateRequestMessage request)
        {
            return Execute<MessageTemplateActivateRequestMessage, MessageTemplateActivateResponseMessage>(request, MessageTemplateActivateImplementation);
        }

        protected virtual MessageTemplateActivateResponseMessage MessageTemplateActivateImplementation(MessageTemplateActivateRequestMessage request)
        {
            MessageTemplateActivateResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.MessageTemplateActivateBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual GetMessagesByMessageBoxAddressAndNotFromMessageTypesResponseMessage GetMessagesByMessageBoxAddressAndNotFromMessageTypes(GetMessagesByMessageBoxAddressAndNotFromMessageTypesRequestMessage request)
        {
            return Execute<GetMessagesByMessageBoxAddressAndNotFromMessageTypesRequestMessage, GetMessagesByMessageBoxAddressAndNotFromMessageTypesResponseMessage>(request, GetMessagesByMessageBoxAddressAndNotFromMessageTypesImplementation);
        }

        protected virtual GetMessagesByMessageBoxAddressAndNotFromMessageTypesResponseMessage GetMessagesByMessageBoxAddressAndNotFromMessageTypesImplementation(GetMessagesByMessageBoxAddressAndNotFromMessageTypesRequestMessage request)
        {
            GetMessagesByMessageBoxAddressAndNotFromMessageTypesResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual MessageTemplateSearchResponseMessage MessageTemplateSearch(MessageTemplateSearchRequestMessage request)
        {
            return Execute<MessageTemplateSearchRequestMessage, MessageTemplateSearchResponseMessage>(request, MessageTemplateSearchImplementation);
        }

        protected virtual MessageTemplateSearchResponseMessage MessageTemplateSearchImplementation(MessageTemplateSearchRequestMessage request)
        {
            MessageTemplateSearchResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.MessageTemplateSearchBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual CUDMessageTemplateResponseMessage CUDMessageTemplate(CUDMessageTemplateRequestMessage request)
        {
            return Execute<CUDMessageTemplateRequestMessage, CUDMessageTemplateResponseMessage>(request, CUDMessageTemplateImplementation);
        }

        protected virtual CUDMessageTemplateResponseMessage CUDMessageTemplateImplementation(CUDMessageTemplateRequestMessage request)
        {
            CUDMessageTemplateResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.CUDMessageTemplateBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual InitMessageEditModelResponseMessage InitMessageEditModel(InitMessageEditModelRequestMessage request)
        {
            return Execute<InitMessageEditModelRequestMessage, InitMessageEditModelResponseMessage>(request, InitMessageEditModelImplementation);
        }

        protected virtual InitMessageEditModelResponseMessage InitMessageEditModelImplementation(InitMessageEditModelRequestMessage request)
        {
            InitMessageEditModelResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.InitMessageEditModelBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual CountMessagesReceivedByBuyerPPIResponseMessage CountMessagesReceivedByBuyerPPI(CountMessagesReceivedByBuyerPPIRequestMessage request)
        {
            return Execute<CountMessagesReceivedByBuyerPPIRequestMessage, CountMessagesReceivedByBuyerPPIResponseMessage>(request, CountMessagesReceivedByBuyerPPIImplementation);
        }

        protected virtual CountMessagesReceivedByBuyerPPIResponseMessage CountMessagesReceivedByBuyerPPIImplementation(CountMessagesReceivedByBuyerPPIRequestMessage request)
        {
            CountMessagesReceivedByBuyerPPIResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.CountMessagesReceivedByBuyerPPIBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual CUDMessageResponseMessage CUDMessage(CUDMessageRequestMessage request)
        {
            return Execute<CUDMessageRequestMessage, CUDMessageResponseMessage>(request, CUDMessageImplementation);
        }

        protected virtual CUDMessageResponseMessage CUDMessageImplementation(CUDMessageRequestMessage request)
        {
            CUDMessageResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.CUDMessageBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual GetMessagesByMessageBoxAddressResponseMessage GetMessagesByMessageBoxAddress(GetMessagesByMessageBoxAddressRequestMessage request)
        {
            return Execute<GetMessagesByMessageBoxAddressRequestMessage, GetMessagesByMessageBoxAddressResponseMessage>(request, GetMessagesByMessageBoxAddressImplementation);
        }

        protected virtual GetMessagesByMessageBoxAddressResponseMessage GetMessagesByMessageBoxAddressImplementation(GetMessagesByMessageBoxAddressRequestMessage request)
        {
            GetMessagesByMessageBoxAddressResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.GetMessagesByMessageBoxAddressBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual ExportMessageQuestionsResponseMessage ExportMessageQuestions(ExportMessageQuestionsRequestMessage request)
        {
            return Execute<ExportMessageQuestionsRequestMessage, ExportMessageQuestionsResponseMessage>(request, ExportMessageQuestionsImplementation);
        }

        protected virtual ExportMessageQuestionsResponseMessage ExportMessageQuestionsImplementation(ExportMessageQuestionsRequestMessage request)
        {
            ExportMessageQuestionsResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.ExportMessageQuestionsBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual GetLastMessageSentDateTimeByBuyerPPIResponseMessage GetLastMessageSentDateTimeByBuyerPPI(GetLastMessageSentDateTimeByBuyerPPIRequestMessage request)
        {
            return Execute<GetLastMessageSentDateTimeByBuyerPPIRequestMessage, GetLastMessageSentDateTimeByBuyerPPIResponseMessage>(request, GetLastMessageSentDateTimeByBuyerPPIImplementation);
        }

        protected virtual GetLastMessageSentDateTimeByBuyerPPIResponseMessage GetLastMessageSentDateTimeByBuyerPPIImplementation(GetLastMessageSentDateTimeByBuyerPPIRequestMessage request)
        {
            GetLastMessageSentDateTimeByBuyerPPIResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.GetLastMessageSentDateTimeByBuyerPPIBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual GetMessageInfoByIdQueryResponseMessage GetMessageInfoByIdQuery(GetMessageInfoByIdQueryRequestMessage request)
        {
            return Execute<GetMessageInfoByIdQueryRequestMessage, GetMessageInfoByIdQueryResponseMessage>(request, GetMessageInfoByIdQueryImplementation);
        }

        protected virtual GetMessageInfoByIdQueryResponseMessage GetMessageInfoByIdQueryImplementation(GetMessageInfoByIdQueryRequestMessage request)
        {
            GetMessageInfoByIdQueryResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.GetMessageInfoByIdQueryBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual RemoveMessageAttachmentsResponseMessage RemoveMessageAttachments(RemoveMessageAttachmentsRequestMessage request)
        {
            return Execute<RemoveMessageAttachmentsRequestMessage, RemoveMessageAttachmentsResponseMessage>(request, RemoveMessageAttachmentsImplementation);
        }

        protected virtual RemoveMessageAttachmentsResponseMessage RemoveMessageAttachmentsImplementation(RemoveMessageAttachmentsRequestMessage request)
        {
            RemoveMessageAttachmentsResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.RemoveMessageAttachmentsBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual InitMessageDisplayModelResponseMessage InitMessageDisplayModel(InitMessageDisplayModelRequestMessage request)
        {
            return Execute<InitMessageDisplayModelRequestMessage, InitMessageDisplayModelResponseMessage>(request, InitMessageDisplayModelImplementation);
        }

        protected virtual InitMessageDisplayModelResponseMessage InitMessageDisplayModelImplementation(InitMessageDisplayModelRequestMessage request)
        {
            InitMessageDisplayModelResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.InitMessageDisplayModelBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual SaveAndSerializeMessageResponseMessage SaveAndSerializeMessage(SaveAndSerializeMessageRequestMessage request)
        {
            return Execute<SaveAndSerializeMessageRequestMessage, SaveAndSerializeMessageResponseMessage>(request, SaveAndSerializeMessageImplementation);
        }

        protected virtual SaveAndSerializeMessageResponseMessage SaveAndSerializeMessageImplementation(SaveAndSerializeMessageRequestMessage request)
        {
            SaveAndSerializeMessageResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.SaveAndSerializeMessageBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual SaveMessageResponseMessage SaveMessage(SaveMessageRequestMessage request)
        {
            return Execute<SaveMessageRequestMessage, SaveMessageResponseMessage>(request, SaveMessageImplementation);
        }

        protected virtual SaveMessageResponseMessage SaveMessageImplementation(SaveMessageRequestMessage request)
        {
            SaveMessageResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.SaveMessageBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual MessageGetByIdResponseMessage MessageGetById(MessageGetByIdRequestMessage request)
        {
            return Execute<MessageGetByIdRequestMessage, MessageGetByIdResponseMessage>(request, MessageGetByIdImplementation);
        }

        protected virtual MessageGetByIdResponseMessage MessageGetByIdImplementation(MessageGetByIdRequestMessage request)
        {
            MessageGetByIdResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.MessageGetByIdBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual ImportMessageQuestionsResponseMessage ImportMessageQuestions(ImportMessageQuestionsRequestMessage request)
        {
            return Execute<ImportMessageQuestionsRequestMessage, ImportMessageQuestionsResponseMessage>(request, ImportMessageQuestionsImplementation);
        }

        protected virtual ImportMessageQuestionsResponseMessage ImportMessageQuestionsImplementation(ImportMessageQuestionsRequestMessage request)
        {
            ImportMessageQuestionsResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.ImportMessageQuestionsBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual GetMessageByIdAndOwnerResponseMessage GetMessageByIdAndOwner(GetMessageByIdAndOwnerRequestMessage request)
        {
            return Execute<GetMessageByIdAndOwnerRequestMessage, GetMessageByIdAndOwnerResponseMessage>(request, GetMessageByIdAndOwnerImplementation);
        }

        protected virtual GetMessageByIdAndOwnerResponseMessage GetMessageByIdAndOwnerImplementation(GetMessageByIdAndOwnerRequestMessage request)
        {
            GetMessageByIdAndOwnerResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.GetMessageByIdAndOwnerBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual MessageTemplateDeactivateResponseMessage MessageTemplateDeactivate(MessageTemplateDeactivateRequestMessage request)
        {
            return Execute<MessageTemplateDeactivateRequestMessage, MessageTemplateDeactivateResponseMessage>(request, MessageTemplateDeactivateImplementation);
        }

        protected virtual MessageTemplateDeactivateResponseMessage MessageTemplateDeactivateImplementation(MessageTemplateDeactivateRequestMessage request)
        {
            MessageTemplateDeactivateResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.MessageTemplateDeactivateBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual SendAndSignMessageResponseMessage SendAndSignMessage(SendAndSignMessageRequestMessage request)
        {
            return Execute<SendAndSignMessageRequestMessage, SendAndSignMessageResponseMessage>(request, SendAndSignMessageImplementation);
        }

        protected virtual SendAndSignMessageResponseMessage SendAndSignMessageImplementation(SendAndSignMessageRequestMessage request)
        {
            SendAndSignMessageResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.SendAndSignMessageBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual GetMessagesByMessageBoxAddressAndMessageTypeResponseMessage GetMessagesByMessageBoxAddressAndMessageType(GetMessagesByMessageBoxAddressAndMessageTypeRequestMessage request)
        {
            return Execute<GetMessagesByMessageBoxAddressAndMessageTypeRequestMessage, GetMessagesByMessageBoxAddressAndMessageTypeResponseMessage>(request, GetMessagesByMessageBoxAddressAndMessageTypeImplementation);
        }

        protected virtual GetMessagesByMessageBoxAddressAndMessageTypeResponseMessage GetMessagesByMessageBoxAddressAndMessageTypeImplementation(GetMessagesByMessageBoxAddressAndMessageTypeRequestMessage request)
        {
            GetMessagesByMessageBoxAddressAndMessageTypeResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual MessageTemplateIndexedSearchResponseMessage MessageTemplateIndexedSearch(MessageTemplateIndexedSearchRequestMessage request)
        {
            return Execute<MessageTemplateIndexedSearchRequestMessage, MessageTemplateIndexedSearchResponseMessage>(request, MessageTemplateIndexedSearchImplementation);
        }

        protected virtual MessageTemplateIndexedSearchResponseMessage MessageTemplateIndexedSearchImplementation(MessageTemplateIndexedSearchRequestMessage request)
        {
            MessageTemplateIndexedSearchResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.MessageTemplateIndexedSearchBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual MessageBoxSearchResponseMessage MessageBoxSearch(MessageBoxSearchRequestMessage request)
        {
            return Execute<MessageBoxSearchRequestMessage, MessageBoxSearchResponseMessage>(request, MessageBoxSearchImplementation);
        }

        protected virtual MessageBoxSearchResponseMessage MessageBoxSearchImplementation(MessageBoxSearchRequestMessage request)
        {
            MessageBoxSearchResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.MessageBoxSearchBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual CreateMessageReplyResponseMessage CreateMessageReply(CreateMessageReplyRequestMessage request)
        {
            return Execute<CreateMessageReplyRequestMessage, CreateMessageReplyResponseMessage>(request, CreateMessageReplyImplementation);
        }

        protected virtual CreateMessageReplyResponseMessage CreateMessageReplyImplementation(CreateMessageReplyRequestMessage request)
        {
            CreateMessageReplyResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.CreateMessageReplyBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = MessagesServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = MessagesServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
    }
}
