// Stand-in for the AlneDex communication dispatcher client, the outbox item builder that part 067
// (related PPI dispatcher agent) calls: the item is built here from the addresses and content
// given, for the caller to save; nothing is sent. Only the members this project calls.
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace AlneDex.Communication.Dispatcher.Client
{
    public partial class ClientDispatcher
    {
        /// <summary>
        /// A new Waiting item from sender to the recipients, owned by companyCode. Each recipient
        /// keeps its GlobalIdentifier, or gets one, so a resend stays idempotent.
        /// </summary>
        public OutboxItem CreateOutboxItem(CommunicationAddress sender, List<CommunicationAddress> recipients, string contentData, AcknowledgeTypeEnum acknowledgeType, bool isAsyncCall, ContentTypeEnum contentType, string contentClassName, bool sendWithTopPriority, bool storeContentInArchive, string companyCode, string userCode)
        {
            var item = new OutboxItem()
            {
                State = OutboxStateEnum.Waiting,
                Timestamp = DateTime.UtcNow,
                AcknowledgeType = acknowledgeType,
                CompanyCode = companyCode,
                Sender = sender,
                Recipients = new EntityList<CommunicationAddress>(),
                GlobalIdentifier = Guid.NewGuid(),
                ContentType = contentType,
                OriginalContentType = contentType,
                ContentClassName = contentClassName,
                ContentData = contentData
            };
            if (sendWithTopPriority) item.Priority = ItemPriorityEnum.Higher;
            foreach (var recipient in recipients)
            {
                if (recipient.GlobalIdentifier == Guid.Empty) recipient.GlobalIdentifier = Guid.NewGuid();
                item.Recipients.Add(recipient);
            }
            return item;
        }
    }
}
