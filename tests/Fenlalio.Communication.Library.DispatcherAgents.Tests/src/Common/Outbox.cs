/*
 * Gives the dispatcher agent tests fresh addresses and outbox items. Address creates a recipient
 * with a new random GlobalIdentifier, so that reports can be told apart by recipient, and adds a
 * Code field when a code is given. Item sets the content and appends the recipients to the item's
 * own list.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.Communication.Library.DispatcherAgents.Tests
{
    /// <summary>Builds the outbox items and addresses the dispatcher hands to an agent.</summary>
    internal static class Outbox
    {
        public static CommunicationAddress Address(string code = null)
        {
            var address = new CommunicationAddress { GlobalIdentifier = Guid.NewGuid() };
            if (code != null)
            {
                address.Fields.Add(new CommunicationAddressField { Name = AddressFieldNameEnum.Code, Value = code });
            }
            return address;
        }

        public static OutboxItem Item(string contentData, params CommunicationAddress[] recipients)
        {
            var item = new OutboxItem { ContentData = contentData };
            foreach (CommunicationAddress recipient in recipients)
            {
                item.Recipients.Add(recipient);
            }
            return item;
        }
    }
}
