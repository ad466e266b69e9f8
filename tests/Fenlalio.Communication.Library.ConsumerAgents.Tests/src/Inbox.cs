/*
 * Builds the inbox items and recipient addresses that the consumer agent tests pass to
 * ProcessItem. Field pairs are made by Field and attached by Recipient.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.Communication.Library.ConsumerAgents.Tests
{
    /// <summary>
    /// Inbox items and recipient addresses as the dispatcher hands them to a consumer agent.
    /// </summary>
    internal static class Inbox
    {
        public static InboxItem Item(string contentData)
        {
            // Every item has the same sender company and user. Only the content changes from test
            // to test.
            return new InboxItem { ContentData = contentData, CompanyCode = "SENDER", UserCode = "sender.user" };
        }

        public static CommunicationAddress Recipient(params Tuple<AddressFieldNameEnum, string>[] fields)
        {
            // Each recipient gets a new GlobalIdentifier, so a test can match every report to its
            // recipient.
            var recipient = new CommunicationAddress { GlobalIdentifier = Guid.NewGuid() };
            foreach (var field in fields)
            {
                recipient.Fields.Add(new CommunicationAddressField { Name = field.Item1, Value = field.Item2 });
            }
            return recipient;
        }

        public static Tuple<AddressFieldNameEnum, string> Field(AddressFieldNameEnum name, object value)
        {
            // ToString turns both int and string values into the field's text.
            return Tuple.Create(name, value.ToString());
        }
    }
}
