using System;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities.Communications;
using NUnit.Framework;

namespace Fenlalio.Communication.Library.ContractConsumerAgents.Tests.CustomMailMessageConsumerAgent
{
    [TestFixture]
    public class CustomMailMessageConsumerAgentTests
    {
        private static readonly CommunicationAddress[] Recipients = { new CommunicationAddress { GlobalIdentifier = Guid.NewGuid() } };

        // No company code on the item, so no company alert group is looked up: the only
        // addresses are the message's own e-mail contacts, sent under the contract's name for them.
        private static InboxItem Item(MailOwnerSideEnum contactSide)
        {
            var message = new CustomMailMessage { OwnerSide = MailOwnerSideEnum.Supplier, Subject = "Contract signed", Body = "Signed." };
            message.Receivers.Add(new CustomMailContact { OwnerType = CustomMailContactOwnerTypeEnum.SpecificAddress, OwnerSide = contactSide, Code = "supplier@example.org" });
            return new InboxItem { ContentClassName = CustomMailMessage.CLASS_NAME, ContentData = message.SerializeToXml(), UserCode = "user1" };
        }

        [Test]
        public void ProcessItem_EmailContactOfTheMessageSide_IsHandedToTheDispatcher()
        {
            var item = Item(MailOwnerSideEnum.Supplier);

            // The communication dispatcher is not reachable here, so the send fails as its client does.
            var ex = Assert.Throws<EndpointNotFoundException>(() => new Library.CustomMailMessageConsumerAgent.CustomMailMessageConsumerAgent().ProcessItem(item, Recipients));

            StringAssert.Contains("SendMail", ex.Message);
            Assert.AreEqual("Contract signed", item.EventDescription);
            Assert.AreEqual(PETEventTypeEnum.Communication, item.EventType);
        }

        [Test]
        public void ProcessItem_ContactOfAnotherSide_IsNotMailedAndTheItemSucceeds()
        {
            var reports = new Library.CustomMailMessageConsumerAgent.CustomMailMessageConsumerAgent().ProcessItem(Item(MailOwnerSideEnum.Buyer), Recipients).ToList();

            CollectionAssert.AreEqual(Recipients.Select(r => r.GlobalIdentifier), reports.Select(r => r.RecipientIdentifier));
            Assert.IsFalse(reports[0].HasErrors);
        }
    }
}
