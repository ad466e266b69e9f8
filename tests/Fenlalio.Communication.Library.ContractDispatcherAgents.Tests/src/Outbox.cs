using System;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.Communication.Library.ContractDispatcherAgents.Tests
{
    /// <summary>
    /// Outbox items and recipient addresses as the dispatcher hands them to a dispatcher agent.
    /// </summary>
    internal static class Outbox
    {
        public static OutboxItem Item(string contentData)
        {
            return new OutboxItem { ContentData = contentData, CompanyCode = "BUYER", UserCode = "buyer.user" };
        }

        public static CommunicationAddress Recipient(AddressFieldNameEnum name, object value)
        {
            var recipient = new CommunicationAddress { GlobalIdentifier = Guid.NewGuid() };
            recipient.Fields.Add(new CommunicationAddressField { Name = name, Value = value.ToString() });
            return recipient;
        }
    }
}
