using System;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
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
        private static InboxItem Item(MailOwnerSideEnum contactSide, CustomMailContactOwnerTypeEnum ownerType = CustomMailContactOwnerTypeEnum.SpecificAddress, string code = "supplier@example.org")
        {
            var message = new CustomMailMessage { OwnerSide = MailOwnerSideEnum.Supplier, Subject = "Contract signed", Body = "Signed." };
            message.Receivers.Add(new CustomMailContact { OwnerType = ownerType, OwnerSide = contactSide, Code = code });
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

        // The contact lookups are asked inside the dispatcher's business transaction; the Community
        // services are not reachable here, so the lookup the agent goes to names itself in the error.
        [Test]
        public void ProcessItem_UserCodeContact_IsLookedUpAmongTheUsersContacts()
        {
            var item = Item(MailOwnerSideEnum.Supplier, CustomMailContactOwnerTypeEnum.UserCode, "user2");

            using (new BusinessTransaction("CommunicationDispatcher", new ApplicationInfo { ClientApplicationName = ApplicationNamesEnum.CommunicationDispatcher, ClientApplicationDateTime = DateTime.UtcNow },
                new SessionInfo { ResponsibleUser = "tester", LoggedCompanyCode = "SYSTEM" }, new ProcessInfo()))
            {
                var ex = Assert.Throws<EndpointNotFoundException>(() => new Library.CustomMailMessageConsumerAgent.CustomMailMessageConsumerAgent().ProcessItem(item, Recipients));

                StringAssert.Contains("GetContactsFromUsers", ex.Message);
            }
        }

        [Test]
        public void ProcessItem_ContactOfAnotherSide_IsNotMailedAndTheItemSucceeds()
        {
            var reports = new Library.CustomMailMessageConsumerAgent.CustomMailMessageConsumerAgent().ProcessItem(Item(MailOwnerSideEnum.Buyer), Recipients).ToList();

            CollectionAssert.AreEqual(Recipients.Select(r => r.GlobalIdentifier), reports.Select(r => r.RecipientIdentifier));
            Assert.IsFalse(reports[0].HasErrors);
        }

        // An interest in an opportunity dossier is told apart by the supplier and buyer dossier counters'
        // prefixes (CounterTypes); a code of another counter adds no recipient.
        [Test]
        public void ProcessItem_InterestInADossierOfNeitherDossierCounter_AddsNoRecipientAndTheItemSucceeds()
        {
            var item = Item(MailOwnerSideEnum.Supplier, CustomMailContactOwnerTypeEnum.InterestOpportunityDossier, "MP.RPL.7");

            var reports = new Library.CustomMailMessageConsumerAgent.CustomMailMessageConsumerAgent().ProcessItem(item, Recipients).ToList();

            Assert.IsFalse(reports[0].HasErrors);
        }
    }
}
